/*
 * Reflection helpers that list an object's public properties, or only its primary-key property, as
 * name/value pairs whose values are read through delegates, plus a formatter that turns a bool
 * into "Yes" or "No".
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace Syvirio
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// 查询所有属性
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static IEnumerable<NameValue<object>> GetProperties(this object item)
        {
            foreach (var property in item.GetType().GetProperties())
            {
                // A delegate is passed instead of the value, so the property getter is not called
                // while the sequence is enumerated.
                yield return new NameValue<object>(property.Name, () => property.GetValue(item, null));
            }
        }
        /// <summary>
        /// 查询主键
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static NameValue<object> GetPrimaryKey(this object item)
        {
            // The key property is picked by a GetPrimaryKey overload on the object's runtime type,
            // and its value is again wrapped in a delegate.
            var property = item.GetType().GetPrimaryKey();
            return new NameValue<object>(property.Name, () => property.GetValue(item, null));
        }
        
        /// <summary>
        /// 转化成"Yes"和"No"
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string ToYesNo(this bool source)
        {
            // bool.ToString gives "True" or "False", which equal Boolean.TrueString and
            // FalseString, so only one Replace matches: true becomes "Yes" and false becomes "No".
            return source.ToString().Replace(Boolean.TrueString, "Yes").Replace(Boolean.FalseString, "No");
        }
    }
}
