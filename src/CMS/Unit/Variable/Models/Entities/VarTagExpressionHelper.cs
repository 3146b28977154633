using CMS.Framework.Variable;
using CMS.Framework.Variable.VariableConfig;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace CMS.Unit.Variable.Models.Entities
{
    /// <summary>
    /// Walks expression tags to find what they reference and to reject circular references. Tags
    /// are matched by name, so names should be unique.
    /// </summary>
    public class VarTagExpressionHelper
    {
        public VarTagExpressionHelper(IEnumerable<VarTag> tags)
        {
            Tags = tags;
        }

        public IEnumerable<VarTag> Tags { get; }

        /// <summary>
        /// On success, tree holds the full reference tree rooted at name. On a cycle, tree is null
        /// and the method returns false.
        /// </summary>
        public bool TryBuild(string name, string expression, out VarTagExpressionTree tree)
        {
            tree = new VarTagExpressionTree(name, expression);
            var path = new HashSet<string>();
            if (!Build(path, tree))
            {
                tree = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// path holds only the names from the root down to tree: a name leaves it when its branch is
        /// done, so a tag reached twice through different branches is not a failure, while a name
        /// met again on its own path is a cycle.
        /// </summary>
        private bool Build(HashSet<string> path, VarTagExpressionTree tree)
        {
            if (!path.Add(tree.Name))
                return false;
            foreach (var item in ParseExpression(tree.Expression))
            {
                if (item.Type == VariableType.Expression)
                {
                    // Config is assumed to be present for expression tags. Value throws if it is
                    // null.
                    var config = JsonSerializer.Deserialize<ExpressionVariableConfig>(item.Config.Value, VariableConsts.VariableConfigSerializerOptions);
                    var refTree = new VarTagExpressionTree(item.Name, config.Expression);
                    tree.RefTags.Add(refTree);
                    if (Build(path, refTree))
                        continue;
                    return false;
                }
                else
                {
                    tree.RefTags.Add(new VarTagExpressionTree(item.Name, null));
                }
            }
            path.Remove(tree.Name);
            return true;
        }
        /// <summary>
        /// Tag names are escaped, so a name matches only where it stands literally. The lookarounds
        /// stop "A" from matching inside "AB", and still let a name end in a bracket.
        /// </summary>
        private List<VarTag> ParseExpression(string expression)
            => Tags.Where(item => Regex.IsMatch(expression, @$"(?<!\w){Regex.Escape(item.Name)}(?!\w)")).ToList();
    }
}
