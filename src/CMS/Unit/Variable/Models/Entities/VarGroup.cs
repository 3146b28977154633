using CMS.Framework.Repository.Entities;
using System.ComponentModel.DataAnnotations;

namespace CMS.Unit.Variable.Models.Entities
{
    /// <summary>
    /// 变量 分组
    /// </summary>
    public class VarGroup : TimeEntityBase
    {
        /// <summary>Id</summary> 
        [Key]
        public int Id { get; set; }
        /// <summary>所属隧道Id</summary>
        public int TunnelId { get; set; }
        /// <summary>顺序号</summary>
        public int Sort { get; set; }
        /// <summary>分组名称</summary>
        public string Name { get; set; }
    }
}
