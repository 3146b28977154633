namespace CMS.Framework.Variable
{
    /// <summary>
    /// Kind of a tunnel or a tag: built into the controller, or computed from an expression.
    /// </summary>
    public enum VariableType
    {
        BuildIn,
        Expression
    }

    /// <summary>
    /// Data type of a variable's value.
    /// </summary>
    public enum VariableDataType
    {
        Bool,
        Number,
        Float_32,
        String,
        DateTime_Standard
    }

    /// <summary>
    /// Scope of a variable.
    /// </summary>
    public enum VariableScopeType
    {
    }
}
