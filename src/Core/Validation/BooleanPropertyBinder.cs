/*
 * Sets a writable bool property on the binding target to false when the binding context supplies
 * no value for its name; in every other case it does nothing.
 */
using System;
using System.Reflection;

namespace Syvirio.Core.Validation
{
    public class BooleanPropertyBinder : IBindProperties { 
        public void Bind(PropertyInfo property, BindingContext bindingContext) {
            var value = bindingContext.GetValue(property.Name);
            if (value != null) return;
            if (property.PropertyType == typeof(Boolean)
             && property.CanWrite) {
                property.SetValue(bindingContext.Target, false, null);
            }
        }
    }
}
