/*
 * Data type categories offered by variable filters, converted by VarFilterDataTypeExtensions.
 */
namespace CMS.Unit.Variable.Models.Filter
{
    public enum VarFilterDataType
    {
        Bool = 0,
        Number = 1,
        Single = 2,
        String = 3,
        DateTime = 4
    }
}
