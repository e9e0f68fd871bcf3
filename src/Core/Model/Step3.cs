using System;
using System.Data.Linq.Mapping;

namespace Syvirio.Core.Model
{
    /// <summary>
    /// 拜访记录3--邀约测试资料
    /// </summary>
    public class Step3 : VisitRecord
    {
        /// <summary>
        /// 机房位置
        /// </summary>
        public string MachinePosition { get; set; }

        /// <summary>
        /// 主要机种
        /// </summary>
        public string MachineKind { get; set; }

        /// <summary>
        /// 机种总数
        /// </summary>
        public int MachineSum { get; set; }

        /// <summary>
        /// 服务器
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// 预计测试时间
        /// </summary>
        public DateTime TesttDate { get; set; }

        /// <summary>
        /// 预计签约时间
        /// </summary>
        public DateTime PlanContractDate { get; set; }
    }
}
