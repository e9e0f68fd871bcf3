/*
 * Holds a settable predicate expression over T for building LINQ filters.
 */
namespace Syvirio.Core.Infrastructure
{
    using System;
    using System.Linq.Expressions;

    public interface IQueryBuilder<T>
    {
        Expression<Func<T, bool>> Expression { get; set; }
    }
}
