/*
 * Copies every public property value from one object to another of the same type.
 */
using System.Reflection;

namespace Syvirio
{
    public static class Generic
    { 
        //复制实体的相同属性值拷贝
        public static void CopyObjectProperty<T>(T tSource, T tDestination) where T : class
        {
            // The properties come from the source's runtime type, so the destination must have
            // that type, and a property without a setter makes SetValue throw.
            PropertyInfo[] properties = tSource.GetType().GetProperties();
            foreach (PropertyInfo property in properties)
            {
                property.SetValue(tDestination, property.GetValue(tSource, null), null);
            }
        }
    }
}
