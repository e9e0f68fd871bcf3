using System;

namespace Syvirio.Core.Model.Condition
{
    public class CostQuery
    {
        /// <summary>
        /// 根据编号
        /// </summary>
        private string number = "";
        /// <summary>
        /// 根据编号
        /// </summary>
        public string Number
        {
            get { return this.number.Replace(" ", ""); }
            set { this.number = value;  }
        }

        /// <summary>
        /// 根据报销申请人查询
        /// </summary>
        public decimal costRoleId { get; set; }

        /// <summary>
        /// 根据报销申请人查询
        /// </summary>
        public string Id0 { get; set; }

        /// <summary>
        /// 发票开始日期
        /// </summary>
        private string bXStart;

        /// <summary>
        /// 发票开始日期
        /// </summary>
        public string BXStart
        {
            get { return bXStart; }
            set { bXStart = value; }
        }


        /// <summary>
        /// 发票结束日期
        /// </summary>
        private string bXEnd;

        /// <summary>
        /// 发票结束日期
        /// </summary>
        public string BXEnd
        {
            get { return bXEnd; }
            set { bXEnd = value; }
        }


        /// <summary>
        /// 发生开始日期
        /// </summary>
        private string fSStart;

        /// <summary>
        /// 发生开始日期
        /// </summary>
        public string FSStart
        {
            get { return fSStart; }
            set { fSStart = value; }
        }

        /// <summary>
        /// 发生结束日期
        /// </summary>
        private string fSEnd;

        /// <summary>
        /// 发生结束日期
        /// </summary>
        public string FSEnd
        {
            get { return fSEnd; }
            set { fSEnd = value; }
        }

        /// <summary>
        /// 完毕开始日期
        /// </summary>
        private string jZStart;

        /// <summary>
        /// 完毕开始日期
        /// </summary>
        public string JZStart
        {
            get { return jZStart; }
            set { jZStart = value; }
        }

        /// <summary>
        /// 完毕结束日期
        /// </summary>
        private string jZEnd;

        /// <summary>
        /// 完毕结束日期
        /// </summary>
        public string JZEnd
        {
            get { return jZEnd; }
            set { jZEnd = value; }
        }




        /// <summary>
        /// 完毕标志
        /// </summary>
        private string jZBiaoZi = "";

        /// <summary>
        /// 完毕标志
        /// </summary>
        public string JZBiaoZi
        {
            get { return jZBiaoZi; }
            set { jZBiaoZi = value; }
        }
    }
}
