/*
 * Used-state filter. All is zero, the value IsNeedQuery treats as no filter.
 */
namespace CMS.Unit.Variable.Models.Filter
{
    public enum VarFilterUsedType
    {
        All = 0,
        Used = 0x01,
        Unused = 0x02,
    }
}
