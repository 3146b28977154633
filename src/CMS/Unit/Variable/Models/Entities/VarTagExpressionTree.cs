/*
 * Node of a tag reference tree: a name, its expression or null, and the nodes it references.
 */
namespace CMS.Unit.Variable.Models.Entities
{
    public class VarTagExpressionTree
    {
        public VarTagExpressionTree(string name, string expression = null)
        {
            Name = name;
            Expression = expression;
            RefTags = new List<VarTagExpressionTree>(0);
        }

        public string Name { get; }
        public string Expression { get; }
        public List<VarTagExpressionTree> RefTags { get; }
    }
}
