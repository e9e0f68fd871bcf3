using System.Collections.Specialized;

namespace Syvirio.Core.Validation
{
    /// <summary>
    /// 绑定上下文：要绑定的对象和提交的值
    /// </summary>
    public class BindingContext
    {
        private readonly NameValueCollection values;
        private readonly string objectPrefix;

        public BindingContext(object target, NameValueCollection values, string objectPrefix)
        {
            Target = target;
            this.values = values;
            this.objectPrefix = objectPrefix;
        }

        /// <summary>
        /// 要绑定的对象
        /// </summary>
        public object Target { get; private set; }

        /// <summary>
        /// 获取属性提交的值，没有提交则为null
        /// </summary>
        public string GetValue(string name)
        {
            return values[string.IsNullOrEmpty(objectPrefix) ? name : objectPrefix + "." + name];
        }
    }
}
