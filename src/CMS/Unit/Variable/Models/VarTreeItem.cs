/*
 * Tree and sort node shapes for the tunnel and group hierarchy. Root tunnel nodes hold tunnel
 * nodes, which hold group nodes. The sort items mirror the same two levels with ids only.
 */
using CMS.Framework.Variable;
using System.Text.Json;

namespace CMS.Unit.Variable.Models
{
    public abstract class VarBaseTreeItem
    {
        /// <summary>
        /// Node kind. Both tunnel classes report "tunnel", so this value does not tell a root from
        /// a child.
        /// </summary>
        public abstract string TreeType { get; }
        public string Index { get; set; }
        public string Name { get; set; }
        public int Sort { get; set; }
    }

    public class VarGroupTreeItem : VarBaseTreeItem
    {
        public override string TreeType => "group";
        public int GroupId { get; set; }
    }
    public class VarTunnelTreeItem : VarBaseTreeItem
    {
        public override string TreeType => "tunnel";
        public int TunnelId { get; set; }
        public VariableType Type { get; set; }
        public string TypeTag { get; set; }
        public JsonElement? Config { get; set; }
        public bool Enable { get; set; }
        public VarGroupTreeItem[] Childs { get; set; }
    }

    public class VarTunnelRootTreeItem : VarBaseTreeItem
    {
        public override string TreeType => "tunnel";
        public int TunnelId { get; set; }
        public VariableType Type { get; set; }
        public string TypeTag { get; set; }
        public JsonElement? Config { get; set; }
        public bool Enable { get; set; }
        public VarTunnelTreeItem[] Childs { get; set; }
    }

    public class VarGroupSortItem
    {
        public int GroupId { get; set; }
    }
    /// <summary>
    /// Childs carries the order of the groups under one tunnel.
    /// </summary>
    public class VarTunnelSortItem
    {
        public int TunnelId { get; set; }
        public VarGroupSortItem[] Childs { get; set; }
    }
}
