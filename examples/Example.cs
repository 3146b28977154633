/*
 * Builds one built-in tunnel and three tags in memory, then prints the tunnel's default intervals,
 * the reference tree of a new expression, whether a tag may refer to itself, and each tag's query
 * view. The tests show the expected result of each step.
 */
#:project ../src/CMS.Unit.Variable.Models.csproj
#:property PublishAot=false
using CMS.Framework.Variable;
using CMS.Unit.Variable.Models.Entities;
using System.Text.Json;

var tunnel = new VarTunnel() { Id = 1, Name = "Line 1", Type = VariableType.BuildIn, TypeTag = "TCP" };
foreach (var interval in VarInterval.GetDefaultIntervals(tunnel.Id))
    Console.WriteLine($"interval {interval.Sort}: {interval.Interval} ms");

// The expression tag keeps its expression text in Config under "expression", so TryBuild can read
// what it refers to.
var tags = new[]
{
    new VarTag() { Id = 1, TunnelId = 1, Name = "Speed", DataType = VariableDataType.Float_32, Type = VariableType.BuildIn },
    new VarTag() { Id = 2, TunnelId = 1, Name = "Running", DataType = VariableDataType.Bool, Type = VariableType.BuildIn },
    new VarTag() { Id = 3, TunnelId = 1, Name = "SpeedRpm", DataType = VariableDataType.Number, Type = VariableType.Expression,
        Config = JsonDocument.Parse("{\"expression\":\"Speed*60\"}").RootElement },
};

var helper = new VarTagExpressionHelper(tags);
// Load refers to SpeedRpm, whose own expression refers to Speed, so this prints one branch:
// SpeedRpm -> Speed.
if (helper.TryBuild("Load", "SpeedRpm/3000", out var tree))
    Console.WriteLine($"Load -> {string.Join(", ", tree.RefTags.Select(item => $"{item.Name} -> {string.Join(", ", item.RefTags.Select(leaf => leaf.Name))}"))}");
// An expression naming its own tag forms a cycle, and cycles are the case the tests expect
// TryBuild to reject.
Console.WriteLine($"SpeedRpm = SpeedRpm+1 accepted: {helper.TryBuild("SpeedRpm", "SpeedRpm+1", out _)}");

foreach (var info in tags.Select(item => item.ToQueryInfo()))
    Console.WriteLine($"{info.Id} {info.Name}: {info.TunnelType}, type {info.Type} ({info.TypeName})");
