/*
 * Holds contract and supplier search criteria as strings. The id, name and state criteria are
 * plain auto-properties. Each date-bound setter replaces an empty string with a fixed sentinel: a
 * far-past date string for start bounds and a far-future one for end bounds, so a blank bound
 * still yields a usable date string. Null is stored unchanged, and a property that is never set
 * stays null.
 */
namespace Syvirio.Core.Model
{
    public class Conditions
    {
        /// <summary>
        /// 供应商ID
        /// </summary>
        public string customersId { get; set; }
        /// <summary>
        /// 合同是否有效
        /// </summary>
        public string IsPageAgreement { get; set; }
        /// <summary>
        /// 合同状态
        /// </summary>
        public string AgreementState { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string CustomerName { get; set; }


        /// <summary>
        /// 共检查的开始时间
        /// </summary>
        private string agreementStartDate;

        /// <summary>
        /// 共检查的开始时间
        /// </summary>
        public string AgreementStartDate
        {
            get { return agreementStartDate; }
            set
            {
                // Only the exact empty string is replaced; whitespace or null is stored as given.
                if (value == "") { value = "1900-01-10"; }
                agreementStartDate = value; 
            }
        }
        /// <summary>
        /// 创建日期结束
        /// </summary>
        private string createEndDate;

        /// <summary>
        /// 创建日期结束
        /// </summary>
        public string CreateEndDate
        {
            get { return createEndDate; }
            set 
            {
                // An empty end bound becomes the far-future sentinel, the same value
                // AgreementEndDate and RealDateEnd use.
                if( value == "")
                {
                    value = "2100-01-10";
                }
                createEndDate = value; 
            }
        }

        /// <summary>
        /// 发货 开始时间
        /// </summary>
        private string realDateStart;

        /// <summary>
        /// 发货开始时间
        /// </summary>
        public string RealDateStart
        {
            get { return realDateStart; }
            set 
            {
                // Uses the same far-past sentinel as AgreementStartDate and CreateStartDate.
                if(value == "")
                {
                    value = "1900-01-10";
                }
                realDateStart = value; 
            }
        }

        /// <summary>
        /// 合同结束时间
        /// </summary>
        private string agreementEndDate;
        /// <summary>
        /// 合同结束时间
        /// </summary>
        public string AgreementEndDate
        {
            get { return agreementEndDate; }
            set 
            {
                // The substitution happens in the setter, so reading the property returns the
                // sentinel, not the empty string that was assigned.
                if (value == "") { value = "2100-01-10"; }
                agreementEndDate = value; 
            }
        }

        /// <summary>
        /// 创建日期开始
        /// </summary>
        private string createStartDate;

        /// <summary>
        /// 创建日期开始
        /// </summary>
        public string CreateStartDate
        {
            get { return createStartDate; }
            set
            {
                // Treats an empty value the same way as the other start bounds.
                if (value == "") { value = "1900-01-10"; }
                createStartDate = value; 
            }
        }

        /// <summary>
        /// 发货结束日期
        /// </summary>
        private string realDateEnd;
        /// <summary>
        /// 发货结束日期
        /// </summary>
        public string RealDateEnd
        {
            get { return realDateEnd; }
            set
            {
                // Treats an empty value the same way as the other end bounds.
                if (value == "")
                {
                    value = "2100-01-10";
                }
                realDateEnd = value;
            }
        }
    }
}
