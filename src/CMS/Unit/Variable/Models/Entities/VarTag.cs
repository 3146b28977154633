/*
 * Variable tag stored per tunnel, optionally inside a group, holding its kind, data type, scope
 * and JSON config. ToInfo and ToQueryInfo project it into two framework shapes, and neither one
 * carries Sort, TunnelId or GroupId.
 */
using CMS.Framework.Repository.Entities;
using CMS.Framework.Variable;
using CMS.Framework.Variable.Data;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace CMS.Unit.Variable.Models.Entities
{
    /// <summary>
    /// 变量 Tag
    /// </summary>
    public class VarTag : TimeEntityBase
    {
        /// <summary>Id</summary> 
        [Key]
        public int Id { get; set; }
        /// <summary>所属隧道Id</summary>
        public int TunnelId { get; set; }
        /// <summary>所属分组Id</summary>
        public int? GroupId { get; set; }
        /// <summary>顺序号</summary>
        public int Sort { get; set; }
        /// <summary>变量名称</summary>
        public string Name { get; set; }
        /// <summary>标识</summary>
        public string Description { get; set; }
        /// <summary>类型</summary>
        public VariableType Type { get; set; }
        /// <summary>配置JSON</summary>
        public JsonElement? Config { get; set; }
        /// <summary>数据类型</summary>
        public VariableDataType DataType { get; set; }
        /// <summary>作用域类型</summary>
        public VariableScopeType ScopeType { get; set; }

        /// <summary>
        /// Copies fields one to one: Type stays the tag's VariableType and DataType stays the enum.
        /// </summary>
        public VariableInfo ToInfo()
            => new VariableInfo()
            {
                Id = Id,
                DataType = DataType,
                Name = Name,
                Type = Type,
                Config = Config,
                Description = Description,
                ScopeType = ScopeType
            };
        /// <summary>
        /// Unlike ToInfo, this puts the tag's VariableType into TunnelType. Type and TypeName are
        /// both derived from DataType through VariableDataTypeConverter, so changing DataType
        /// changes both.
        /// </summary>
        public VariableQueryInfo ToQueryInfo()
            => new VariableQueryInfo()
            {
                Id = Id,
                Name = Name,
                TunnelType = Type,
                Type = VariableDataTypeConverter.ToTypeIndex(DataType),
                TypeName = VariableDataTypeConverter.ToTypeString(DataType),
                Config = Config,
                Description = Description,
                ScopeType = ScopeType
            };
    }
}
