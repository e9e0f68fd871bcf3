/*
 * Fills an object's writable public properties from posted name/value pairs. Every UpdateFrom
 * overload ends in the four-argument one, which converts each posted string with the TypeConverter
 * for the property's type and, when a ModelState is given, records values that fail to convert.
 * After each property every registered IBindProperties gets a turn, whether or not a value was
 * posted. BindModel lets the class act as an MVC model binder.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;
using System.Web.Mvc;

namespace Syvirio.Core.Validation
{
    /// <summary>
    /// 把提交的表单值绑定到对象的属性上，转换失败的值记入ModelState
    /// </summary>
    public class ValidatingBinder : IValidatingBinder
    {
        private readonly List<IBindProperties> propertyBinders;

        public ValidatingBinder()
            : this(new BooleanPropertyBinder())
        {
        }

        public ValidatingBinder(params IBindProperties[] propertyBinders)
        {
            this.propertyBinders = new List<IBindProperties>(propertyBinders);
        }

        public void UpdateFrom(object target, NameValueCollection values)
        {
            UpdateFrom(target, values, null, null);
        }

        public void UpdateFrom(object target, NameValueCollection values, string objectPrefix)
        {
            UpdateFrom(target, values, null, objectPrefix);
        }

        public void UpdateFrom(object target, NameValueCollection values, ModelStateDictionary modelStateDictionary)
        {
            UpdateFrom(target, values, modelStateDictionary, null);
        }

        public void UpdateFrom(object target, NameValueCollection values, ModelStateDictionary modelStateDictionary, string objectPrefix)
        {
            var bindingContext = new BindingContext(target, values, objectPrefix);
            foreach (PropertyInfo property in target.GetType().GetProperties())
            {
                if (!property.CanWrite)
                    continue;
                string value = bindingContext.GetValue(property.Name);
                // A missing key leaves the property as it is; an empty string still goes to the
                // converter and may fail there.
                if (value != null)
                {
                    try
                    {
                        property.SetValue(target, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromString(value), null);
                    }
                    catch (Exception)
                    {
                        // 转换失败时属性保持原值
                        if (modelStateDictionary != null)
                            modelStateDictionary.AddModelError(bindingContext.GetKey(property.Name), "“" + value + "”不是有效的值");
                    }
                }
                foreach (IBindProperties binder in propertyBinders)
                    binder.Bind(property, bindingContext);
            }
        }

        /// <summary>
        /// 作为MVC的模型绑定器：创建模型并用请求的表单值更新它
        /// </summary>
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            // The model type needs a public parameterless constructor, or CreateInstance throws
            // before any binding happens.
            object model = Activator.CreateInstance(bindingContext.ModelType);
            // Only the form values are read, with no prefix, and conversion errors go into the
            // controller's ModelState.
            UpdateFrom(model, controllerContext.HttpContext.Request.Form, controllerContext.Controller.ViewData.ModelState);
            return model;
        }
    }
}
