using System.Text.Json;

namespace CMS.Framework.Variable.Data
{
    /// <summary>
    /// A tag's variable as the runtime knows it.
    /// </summary>
    public class VariableInfo
    {
        public int Id { get; set; }
        public VariableDataType DataType { get; set; }
        public string Name { get; set; }
        public VariableType Type { get; set; }
        public JsonElement? Config { get; set; }
        public string Description { get; set; }
        public VariableScopeType ScopeType { get; set; }
    }

    /// <summary>
    /// A tag as a query shows it: Type and TypeName are its data type's filter group.
    /// </summary>
    public class VariableQueryInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public VariableType TunnelType { get; set; }
        public int Type { get; set; }
        public string TypeName { get; set; }
        public JsonElement? Config { get; set; }
        public string Description { get; set; }
        public VariableScopeType ScopeType { get; set; }
    }
}
