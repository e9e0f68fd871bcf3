using System;
using System.Data.Linq.Mapping;

namespace Syvirio.Core.Model
{
    /// <summary>
    /// 拜访记录4--商务资料
    /// </summary>
    public class Step4 : VisitRecord
    {
        /// <summary>
        /// 合约起始日
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 到期日
        /// </summary>
        public DateTime DeadLineDate { get; set; }

        /// <summary>
        /// 技术支持期（月）
        /// </summary>
        public int Jszq { get; set; }

        /// <summary>
        /// 回款方式
        /// </summary>
        public string ReturnMethod { get; set; }

        /// <summary>
        /// 签约额度上限
        /// </summary>
        public int MaxNum { get; set; }

        /// <summary>
        /// 现正签约额度
        /// </summary>
        public int NowNum { get; set; }

        /// <summary>
        /// 本年度预计回款
        /// </summary>
        public decimal BackMoney { get; set; }

        /// <summary>
        /// 次年度预计回款
        /// </summary>
        public decimal BackMoneyNextYear { get; set; }

        /// <summary>
        /// 客户的最大价值
        /// </summary>
        public decimal CusMostValue { get; set; }
    }
}
