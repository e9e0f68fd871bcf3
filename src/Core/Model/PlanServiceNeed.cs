namespace Syvirio.Core.Model
{
    /// <summary>
    /// 计划与需求关联类
    /// </summary>
    public class PlanServiceNeed
    {
        /// <summary>
        /// 计划
        /// </summary>
        private Plan plan;
        /// <summary>
        /// 计划
        /// </summary>
        public Plan Plan
        {
            get { return plan; }
            set { plan = value; }
        }
        /// <summary>
        /// 需求
        /// </summary>
        private ServiceNeed serviceNeed;
        /// <summary>
        /// 需求
        /// </summary>
        public ServiceNeed ServiceNeed
        {
            get { return serviceNeed; }
            set { serviceNeed = value; }
        }
    }
}
