/*
 * Variable tunnel record that can nest through ParentId. Its kind is a VariableType, plus a
 * TypeTag string for built-in kinds. The three predicates classify a tunnel from these two fields
 * and compare TypeTag by exact, case-sensitive match.
 */
using CMS.Framework.Repository.Entities;
using CMS.Framework.Variable;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace CMS.Unit.Variable.Models.Entities
{
    /// <summary>
    /// 变量 通道
    /// </summary>
    public class VarTunnel : TimeEntityBase
    {
        /// <summary>Id</summary> 
        [Key]
        public int Id { get; set; }
        /// <summary>父级Id</summary>
        public int? ParentId { get; set; }
        /// <summary>顺序号</summary>
        public int Sort { get; set; }
        /// <summary>通道名称</summary>
        public string Name { get; set; }
        /// <summary>备注</summary>
        public string Description { get; set; }
        /// <summary>变量类型</summary>
        public VariableType Type { get; set; }
        public string TypeTag { get; set; }
        /// <summary>配置JSON</summary>
        public JsonElement? Config { get; set; }
        /// <summary>是否启用</summary>
        public bool Enable { get; set; } = true;

        /// <summary>
        /// Any tunnel that is not built-in is an end tunnel. A built-in one is an end tunnel only
        /// when tagged TCP or SUB, so a built-in COM tunnel is not.
        /// </summary>
        public bool IsEndTunnel()
            => Type != VariableType.BuildIn ||
            (Type == VariableType.BuildIn &&
            (TypeTag == "TCP" || TypeTag == "SUB"));

        /// <summary>
        /// A tunnel tagged SUB that has no ParentId does not count.
        /// </summary>
        public bool IsSubTunnel()
            => Type == VariableType.BuildIn && ParentId is not null &&
            TypeTag == "SUB";

        public bool HasSubTunnel()
             => Type == VariableType.BuildIn &&
            (TypeTag == "COM" || TypeTag == "CNC");
    }
}
