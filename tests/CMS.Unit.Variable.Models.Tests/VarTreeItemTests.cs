/*
 * Serializes a three-level tree of tunnel and group nodes and checks that each node writes its own
 * TreeType, which lets a reader tell the node kinds apart.
 */
using System.Text.Json;

namespace CMS.Unit.Variable.Models.Tests
{
    public class VarTreeItemTests
    {
        [Fact]
        public void Tree_SerializesEachNodeWithItsTreeType()
        {
            var root = new VarTunnelRootTreeItem()
            {
                Name = "root",
                Childs = [new VarTunnelTreeItem() { Name = "com", Childs = [new VarGroupTreeItem() { Name = "g", GroupId = 4 }] }]
            };
            var json = JsonDocument.Parse(JsonSerializer.Serialize(root)).RootElement;
            var tunnel = json.GetProperty("Childs")[0];
            var group = tunnel.GetProperty("Childs")[0];
            // Both the root and the tunnel node write "tunnel", and only the group writes "group".
            Assert.Equal(("tunnel", "tunnel", "group"), (json.GetProperty("TreeType").GetString(), tunnel.GetProperty("TreeType").GetString(), group.GetProperty("TreeType").GetString()));
            Assert.Equal(("com", 4), (tunnel.GetProperty("Name").GetString(), group.GetProperty("GroupId").GetInt32()));
        }
    }
}
