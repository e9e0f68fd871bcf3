/*
 * Exercises the query builder's starting predicate and the validator, which runs a list of checks
 * and gathers their ValidationExceptions into one. The tests share a fixed list of three roles,
 * two of which have IsUse 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Syvirio.Core.Infrastructure;
using Syvirio.Core.Model;
using Syvirio.Core.Validation;
using Xunit;

namespace Syvirio.Core.Tests
{
    public class QueryAndValidationTests
    {
        private readonly List<Role> roles = new List<Role>
        {
            new Role { ID = 1, Name = "管理员", IsUse = 1 },
            new Role { ID = 2, Name = "仓库", IsUse = 0 },
            new Role { ID = 3, Name = "销售", IsUse = 1 }
        };

        [Fact]
        public void QueryBuilderStartsAlwaysTrueAndFiltersOnceAConditionIsAnded()
        {
            IQueryBuilder<Role> builder = QueryBuilder.Create<Role>();
            // A fresh builder's expression is always true, so all three roles pass.
            Assert.Equal(3, roles.AsQueryable().Where(builder.Expression).Count());

            Expression<Func<Role, bool>> inUse = r => r.IsUse == 1;
            var start = builder.Expression;
            // inUse is invoked on the builder's own parameter, so the combined lambda still takes
            // one Role. Only IDs 1 and 3 have IsUse 1.
            builder.Expression = Expression.Lambda<Func<Role, bool>>(
                Expression.AndAlso(start.Body, Expression.Invoke(inUse, start.Parameters)), start.Parameters);

            Assert.Equal(new[] { 1, 3 }, roles.AsQueryable().Where(builder.Expression).Select(r => r.ID).ToArray());
        }

        [Fact]
        public void ValidatorCollectsEveryFailure()
        {
            var name = "".Label("名称");
            Assert.Equal("名称", name.Label);
            var validator = new Validator
            {
                () => { if (name.Value.Length == 0) throw new ValidationException(name.Label + "不能为空"); },
                () => { },
                () => { throw new ValidationException("数量必须大于0"); }
            };

            // Validate runs every check instead of stopping at the first failure. The two throwing
            // checks give two errors, and the message joins them, each followed by <br />.
            var ex = Assert.Throws<ValidationException>(() => validator.Validate());

            Assert.Equal("名称不能为空<br />数量必须大于0<br />", ex.Message);
            Assert.Equal(2, ex.Errors.Count());
        }

        [Fact]
        public void ValidatorPassesWithoutFailures()
        {
            // Passes when no check throws; nothing is asserted beyond the absence of an exception.
            new Validator { () => { } }.Validate();
        }
    }
}
