/*
 * Maps filter data type categories onto framework VariableDataType values.
 */
using CMS.Framework.Variable;

namespace CMS.Unit.Variable.Models.Filter
{
    public static class VarFilterDataTypeExtensions
    {
        public static VariableDataType ToVariableDataType(this VarFilterDataType type)
        {
            // Single maps to Float_32 and DateTime to DateTime_Standard. Any undefined value, such
            // as (VarFilterDataType)5, throws NotImplementedException.
            return type switch
            {
                VarFilterDataType.Bool => VariableDataType.Bool,
                VarFilterDataType.Number => VariableDataType.Number,
                VarFilterDataType.Single => VariableDataType.Float_32,
                VarFilterDataType.String => VariableDataType.String,
                VarFilterDataType.DateTime => VariableDataType.DateTime_Standard,
                _ => throw new NotImplementedException(),
            };
        }
    }
}
