/*
 * Per-tunnel collection interval record with an order and an enable switch. GetDefaultIntervals
 * builds the starting set for a tunnel and returns new, unsaved objects on every call, so callers
 * can add them to a store without sharing instances.
 */
using CMS.Framework.Repository.Entities;
using System.ComponentModel.DataAnnotations;

namespace CMS.Unit.Variable.Models.Entities
{
    /// <summary>
    /// 变量 采集周期
    /// </summary>
    public class VarInterval : TimeEntityBase
    {
        /// <summary>
        /// Id
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// 所属隧道Id
        /// </summary>
        public int TunnelId { get; set; }

        /// <summary>
        /// 采集周期
        /// </summary>
        public int Interval { get; set; }

        /// <summary>
        /// 顺序号
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// Returns three enabled entries with Interval 100, 500 and 1000 and Sort 0, 1 and 2. Id
        /// stays 0, so whatever saves them has to assign it.
        /// </summary>
        public static VarInterval[] GetDefaultIntervals(int tunnelId)
            => new VarInterval[] {
                new VarInterval()
                {
                    TunnelId = tunnelId,
                    Enable = true,
                    Sort = 0,
                    Interval = 100
                },
                new VarInterval()
                {
                    TunnelId = tunnelId,
                    Enable = true,
                    Sort = 1,
                    Interval = 500
                },
                new VarInterval()
                {
                    TunnelId = tunnelId,
                    Enable = true,
                    Sort = 2,
                    Interval = 1000
                }
            };
    }
}
