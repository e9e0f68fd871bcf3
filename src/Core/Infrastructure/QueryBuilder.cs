/*
 * Holds a LINQ predicate expression that can be reached only through the explicitly implemented
 * IQueryBuilder<T> interface. The static Create<T> factory returns a new holder.
 */
using System;
using System.Linq.Expressions;

namespace Syvirio.Core.Infrastructure
{
    class QueryBuilder<T> : IQueryBuilder<T>
    {
        Expression<Func<T, bool>> IQueryBuilder<T>.Expression
        {
            get
            {
                return this.predicate;
            }
            set
            {
                this.predicate = value;
            }
        }

        public QueryBuilder()
        {
            // Starts from PredicateBuilder.True<T>() rather than the field's null default, so a
            // new builder never hands back a null predicate.
            predicate = PredicateBuilder.True<T>();
        }

        Expression<Func<T, bool>> predicate = null;
    }

    public static class QueryBuilder
    {
        public static IQueryBuilder<T> Create<T>()
        {
            return new QueryBuilder<T>();
        }
    }
}
