/*
 * Tree query: the shared filter criteria plus a tree mode.
 */
namespace CMS.Unit.Variable.Models.Filter
{
    public class VarFilterTreeQuery : VarFilterQuery
    {
        /// <summary>
        /// 树模式
        /// </summary>
        public VarFilterTreeMode TreeMode { get; set; }
    }
}
