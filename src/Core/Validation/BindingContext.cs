/*
 * Pairs the object being bound with the posted values and an optional prefix, so the binder and
 * the property binders look up and report each property under the same key.
 */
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
        /// 属性在提交的值中的键：有前缀时为“前缀.属性名”
        /// </summary>
        public string GetKey(string name)
        {
            // A null or empty prefix gives the bare name; prefix "order" and name "Total" give
            // "order.Total".
            return string.IsNullOrEmpty(objectPrefix) ? name : objectPrefix + "." + name;
        }

        /// <summary>
        /// 获取属性提交的值，没有提交则为null
        /// </summary>
        public string GetValue(string name)
        {
            return values[GetKey(name)];
        }
    }
}
