/*
 * Declares a model binder that also copies NameValueCollection values onto an existing object,
 * with overloads adding a key prefix and/or a ModelStateDictionary, plus a hook that binds a
 * single property from a BindingContext.
 */
using System.Web.Mvc;
using System.Collections.Specialized;
using System.Reflection;

namespace Syvirio.Core.Validation
{
    public interface IValidatingBinder : IModelBinder
    {
        void UpdateFrom(object target, NameValueCollection values);
        void UpdateFrom(object target, NameValueCollection values, string objectPrefix);
        void UpdateFrom(object target, NameValueCollection values, ModelStateDictionary modelStateDictionary);
        void UpdateFrom(object target, NameValueCollection values, ModelStateDictionary modelStateDictionary, string objectPrefix);
    }

    public interface IBindProperties
    {
        void Bind(PropertyInfo property, BindingContext bindingContext);
    }
}
