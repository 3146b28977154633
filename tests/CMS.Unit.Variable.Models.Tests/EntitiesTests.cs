/*
 * Unit tests for the variable entities: default intervals, the info and query views of a tag,
 * expression reference trees, and how a tunnel is classed from its type, type tag and parent.
 * Helpers build tags from JSON config text, and Paths turns a tree into one string so a single
 * assertion checks the whole shape.
 */
using CMS.Framework.Variable;
using CMS.Unit.Variable.Models.Entities;
using CMS.Unit.Variable.Models.Filter;
using System.Text.Json;

namespace CMS.Unit.Variable.Models.Tests
{
    public class EntitiesTests
    {
        private static JsonElement Json(string text) => JsonDocument.Parse(text).RootElement;

        private static VarTag Expr(string name, string config)
            => new VarTag() { Name = name, Type = VariableType.Expression, Config = Json(config) };

        private static VarTag BuildIn(string name) => new VarTag() { Name = name, Type = VariableType.BuildIn };

        /// <summary>
        /// A node with no references yields its own name; otherwise each child path gets the node's
        /// name and "&gt;" in front. For example, Z with children AB and D (which refers to A)
        /// gives "Z&gt;AB,Z&gt;D&gt;A".
        /// </summary>
        private static string Paths(VarTagExpressionTree tree)
            => tree.RefTags.Count == 0 ? tree.Name : string.Join(",", tree.RefTags.Select(item => $"{tree.Name}>{Paths(item)}"));

        [Fact]
        public void DefaultIntervals_AreFreshEnabled100_500_1000()
        {
            var intervals = VarInterval.GetDefaultIntervals(7);
            Assert.Equal(new[] { 100, 500, 1000 }, intervals.Select(item => item.Interval));
            Assert.Equal(new[] { 0, 1, 2 }, intervals.Select(item => item.Sort));
            Assert.All(intervals, item => Assert.True(item.Enable && item.TunnelId == 7));
            // NotSame requires each call to return new objects, so editing one returned list
            // cannot change the defaults a later call returns.
            Assert.NotSame(intervals[0], VarInterval.GetDefaultIntervals(7)[0]);
        }

        [Fact]
        public void ToInfo_CopiesTheVariableFields()
        {
            var tag = new VarTag() { Id = 3, Name = "T", Description = "d", Type = VariableType.Expression, DataType = VariableDataType.String, Config = Json("{\"expression\":\"A\"}") };
            var info = tag.ToInfo();
            Assert.Equal((3, "T", "d", VariableType.Expression, VariableDataType.String), (info.Id, info.Name, info.Description, info.Type, info.DataType));
            Assert.Equal("A", info.Config.Value.GetProperty("expression").GetString());
        }

        [Fact]
        public void ToQueryInfo_TypeAndTypeNameFollowTheFilterGroup()
        {
            var query = new VarTag() { Id = 5, Name = "T", Description = "d", Type = VariableType.Expression }.ToQueryInfo();
            Assert.Equal((5, "T", "d", VariableType.Expression), (query.Id, query.Name, query.Description, query.TunnelType));
            // Each filter group is turned into a data type, and the query view must then report
            // that group's number and name. The two enums therefore have to stay in step.
            foreach (var filter in Enum.GetValues<VarFilterDataType>())
            {
                var info = new VarTag() { DataType = filter.ToVariableDataType() }.ToQueryInfo();
                Assert.Equal(((int)filter, filter.ToString()), (info.Type, info.TypeName));
            }
        }

        [Fact]
        public void TryBuild_BuildsTheReferenceTreeFromConfig()
        {
            // This config key starts with a capital E while other tests use "expression", so
            // reading the config must ignore case. A and AB both exist, and "D+AB" must match AB
            // whole rather than finding A inside it.
            var helper = new VarTagExpressionHelper(new[] { BuildIn("A"), BuildIn("AB"), Expr("D", "{\"Expression\":\"A*2\"}") });
            Assert.True(helper.TryBuild("Z", "D+AB", out var tree));
            Assert.Equal("Z>AB,Z>D>A", Paths(tree));
            Assert.Equal("A*2", tree.RefTags.Single(item => item.Name == "D").Expression);
        }

        [Fact]
        public void TryBuild_RejectsCyclesOnlyAndMatchesNamesLiterally()
        {
            var helper = new VarTagExpressionHelper(new[] { BuildIn("A"), Expr("D", "{\"expression\":\"A*2\"}"), Expr("B", "{\"expression\":\"D+1\"}"), Expr("C", "{\"expression\":\"D-1\"}"),
                Expr("E", "{\"expression\":\"F+1\"}"), Expr("F", "{\"expression\":\"E*2\"}"), BuildIn("M.1"), BuildIn("T(1"), BuildIn("G[1]") });
            Assert.True(helper.TryBuild("Z", "B+C", out var tree));
            // D is reached through both B and C and appears under each. A shared reference is not
            // a cycle.
            Assert.Equal("Z>B>D>A,Z>C>D>A", Paths(tree));
            // E and F refer to each other, so building E fails and the out tree is null.
            Assert.False(helper.TryBuild("E", "F+1", out tree));
            Assert.Null(tree);
            // Only M.1 exists, and Mx1 must not match it, so a dot in a name is taken literally.
            // An unknown name adds no reference but does not fail the build.
            Assert.True(helper.TryBuild("Y", "Mx1+2", out tree));
            Assert.Empty(tree.RefTags);
            // Names that contain "(", "[" or "." are still found as written.
            Assert.True(helper.TryBuild("Y", "T(1*M.1+G[1]", out tree));
            Assert.Equal("Y>M.1,Y>T(1,Y>G[1]", Paths(tree));
        }

        [Theory]
        [InlineData(VariableType.BuildIn, "TCP", null, true, false, false)]
        [InlineData(VariableType.BuildIn, "SUB", 1, true, true, false)]
        [InlineData(VariableType.BuildIn, "SUB", null, true, false, false)]
        [InlineData(VariableType.BuildIn, "COM", null, false, false, true)]
        [InlineData(VariableType.BuildIn, "cnc", null, false, false, false)]
        [InlineData(VariableType.Expression, "CNC", 1, true, false, false)]
        public void TunnelKinds(VariableType type, string typeTag, int? parentId, bool end, bool sub, bool hasSub)
        {
            // Per the cases: an expression tunnel is only an end tunnel; "SUB" counts as a sub
            // tunnel only with a parent; "COM" has sub tunnels; "cnc" is none of the three.
            var tunnel = new VarTunnel() { Type = type, TypeTag = typeTag, ParentId = parentId };
            Assert.Equal((end, sub, hasSub), (tunnel.IsEndTunnel(), tunnel.IsSubTunnel(), tunnel.HasSubTunnel()));
        }
    }
}
