/*
 * Selects which part of the tunnel tree a tree query returns.
 */
namespace CMS.Unit.Variable.Models.Filter
{
    public enum VarFilterTreeMode
    {
        /// <summary>原始树</summary>
        Total = 0,
        /// <summary>显示有IO的(TCP，SUB，COM，CNC)的树</summary>
        OnlyIO = 1,
        /// <summary>仅显示内部变量的树</summary>
        OnlyInner = 2,
    }
}
