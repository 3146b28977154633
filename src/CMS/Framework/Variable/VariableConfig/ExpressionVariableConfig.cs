namespace CMS.Framework.Variable.VariableConfig
{
    /// <summary>
    /// Config of an expression tag.
    /// </summary>
    public class ExpressionVariableConfig
    {
        public string Expression { get; set; }
    }
}
