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
            // that type; read-only and indexed properties are skipped.
            PropertyInfo[] properties = tSource.GetType().GetProperties();
            foreach (PropertyInfo property in properties)
            {
                if (property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(tDestination, property.GetValue(tSource, null), null);
            }
        }
    }
}
