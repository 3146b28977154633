/*
 * Filter criteria shared by tag queries and tree queries.
 */
namespace CMS.Unit.Variable.Models.Filter
{
    public class VarFilterQuery
    {
        /// <summary>数据分组类型</summary>
        public VarFilterDataType[] DataTypes { get; set; }
        /// <summary>使用状态筛选</summary>
        public VarFilterUsedType UsedType { get; set; }
        /// <summary>关键字</summary>
        public string Keyword { get; set; }
        /// <summary>更新周期刷新时间(如果不为null)</summary>
        public int? Interval { get; set; }
        /// <summary>变量的名称(不为空，则在数据库配置中进行过滤)</summary>
        public string[] Names { get; set; }
        /// <summary>
        /// False only when nothing filters: no data types, a blank keyword, an Interval that is
        /// null or at most 0, no names, and UsedType All. For example, an Interval of 0 with
        /// everything else empty still gives false.
        /// </summary>
        public bool IsNeedQuery
            => !(
            (DataTypes is null || DataTypes.Length == 0) &&
            (string.IsNullOrWhiteSpace(Keyword)) &&
            (Interval is null || Interval <= 0) &&
            (Names is null || Names.Length == 0) &&
            (UsedType == VarFilterUsedType.All));
    }
}
