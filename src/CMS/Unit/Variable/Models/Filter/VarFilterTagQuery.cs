/*
 * Tag query that adds group and published-history filters. IsNeedQuery ignores both of these
 * fields.
 */
namespace CMS.Unit.Variable.Models.Filter
{
    public class VarFilterTagQuery : VarFilterQuery
    {
        /// <summary>分组过滤(如果为null，则不过滤)</summary>
        /// <remarks>0表示顶层</remarks>
        public int? GroupId { get; set; }        
        /// <summary>是否已发布的历史配置</summary>
        public bool? IsConfigureHistory { get; set; }

    }
}
