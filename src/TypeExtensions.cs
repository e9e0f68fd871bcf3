/*
 * Reflection helper for LINQ to SQL mapped types: returns the first public property whose Column
 * attribute has IsPrimaryKey set, so with a composite key only one key property comes back.
 */
using System;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace Syvirio
{
    public static class TypeExtensions
    {
        /// <summary>
        /// 查询实体类型的主键属性
        /// </summary>
        /// <param name="type"></param>
        /// <returns>映射为主键的属性，没有则为null</returns>
        public static PropertyInfo GetPrimaryKey(this Type type)
        {
            return type.GetProperties().FirstOrDefault(property => property.GetCustomAttributes(typeof(ColumnAttribute), true)
                .Cast<ColumnAttribute>().Any(column => column.IsPrimaryKey));
        }
    }
}
