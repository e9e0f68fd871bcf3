/*
 * Gives a predicate that holds for every item, used as the starting point for combining query
 * conditions.
 */
using System;
using System.Linq.Expressions;

namespace Syvirio.Core.Infrastructure
{
    public static class PredicateBuilder
    {
        /// <summary>
        /// 总为真的条件，用作组合查询条件的起点
        /// </summary>
        public static Expression<Func<T, bool>> True<T>()
        {
            return item => true;
        }
    }
}
