/*
 * Gives generic data access to one entity type over a SyvirioDataContext. Reads go through the
 * context's table for T and return deferred IQueryable queries. Inserts and deletes only queue
 * work, and the Update methods change tracked entities in memory; nothing reaches the database
 * until SubmitChanges. The non-generic IRepository members forward to the typed ones so callers
 * without T can use the same repository.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Syvirio.Core.Model;

namespace Syvirio.Core.Repositories
{
    /// <summary>
    /// 基于SyvirioDataContext的实体仓储
    /// </summary>
    public class Repository<T> : IRepository<T>, IRepository where T : class
    {
        private readonly SyvirioDataContext db;

        /// <summary>
        /// Makes a private context, so repositories built this way track changes separately; share
        /// one context to submit edits from several repositories together.
        /// </summary>
        public Repository()
            : this(new SyvirioDataContext())
        {
        }

        public Repository(SyvirioDataContext db)
        {
            this.db = db;
        }

        /// <summary>
        /// 获取数据上下文
        /// </summary>
        public DataContext Context
        {
            get { return db; }
        }

        private Table<T> Table
        {
            get { return db.GetTable<T>(); }
        }

        /// <summary>
        /// 根据映射的主键获取实体，没有则为null
        /// </summary>
        public T GetById(object id)
        {
            // Builds item => item.Key == id, converting id to the key's type first, e.g. the int 5
            // for a string key becomes "5"; a value that cannot convert makes ChangeType throw.
            PropertyInfo key = typeof(T).GetPrimaryKey();
            ParameterExpression item = Expression.Parameter(typeof(T), "item");
            Expression equal = Expression.Equal(Expression.Property(item, key),
                Expression.Constant(Convert.ChangeType(id, key.PropertyType), key.PropertyType));
            // An expression rather than a delegate, so LINQ to SQL turns the comparison into SQL.
            return GetById(Expression.Lambda<Func<T, bool>>(equal, item));
        }

        /// <summary>
        /// 根据条件获取第一个实体，没有则为null
        /// </summary>
        public T GetById(Expression<Func<T, bool>> predicate)
        {
            return Table.FirstOrDefault(predicate);
        }

        /// <summary>
        /// 对符合条件的实体执行修改，提交后保存
        /// </summary>
        public void Update(Expression<Func<T, bool>> predicate, Action<T> action)
        {
            // Each matching entity is loaded and changed in memory; the edits are saved only by
            // SubmitChanges.
            foreach (T entity in GetAllByCriteria(predicate))
                action(entity);
        }

        /// <summary>
        /// 对该ID的实体执行修改，提交后保存
        /// </summary>
        public void Update(int id, Action<T> action)
        {
            // The int goes through the object overload and is converted to the key's type.
            T entity = GetById(id);
            if (entity != null)
                action(entity);
        }

        /// <summary>
        /// 附加实体（作为未修改的实体）
        /// </summary>
        public void Attach(object entity)
        {
            // Uses the runtime type's table, so any mapped entity can be attached, not only T.
            db.GetTable(entity.GetType()).Attach(entity);
        }

        /// <summary>
        /// 分离实体：LINQ to SQL没有分离操作，这里清除实体关联中属于本上下文的延迟加载，
        /// 实体便可附加到另一个上下文
        /// </summary>
        public void Detach(T entity)
        {
            // Replaces every private EntityRef<> or EntitySet<> field with a new empty instance,
            // dropping loaded or deferred related data; column fields keep their values.
            foreach (FieldInfo field in entity.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (!field.FieldType.IsGenericType)
                    continue;
                Type definition = field.FieldType.GetGenericTypeDefinition();
                if (definition == typeof(EntityRef<>) || definition == typeof(EntitySet<>))
                    field.SetValue(entity, Activator.CreateInstance(field.FieldType));
            }
        }

        public void CopyObjectProperty(T from, T to)
        {
            from.CopyObjectProperty(to);
        }

        /// <summary>
        /// 获取所有实体
        /// </summary>
        public IQueryable<T> GetAll()
        {
            // The table itself; anything composed on it stays deferred until enumerated.
            return Table;
        }

        /// <summary>
        /// 根据条件获取相关实体
        /// </summary>
        public IQueryable<T> GetAllByCriteria(Expression<Func<T, bool>> predicate)
        {
            return Table.Where(predicate);
        }

        public void InsertOnSubmit(T entity)
        {
            // Queues the insert; identity keys are filled in when SubmitChanges runs.
            Table.InsertOnSubmit(entity);
        }

        public void DeleteOnSubmit(T entity)
        {
            // Queues the delete for the next SubmitChanges.
            Table.DeleteOnSubmit(entity);
        }

        public void DeleteAllOnSubmit(IEnumerable<T> entities)
        {
            Table.DeleteAllOnSubmit(entities);
        }

        /// <summary>
        /// 提交修改到数据库
        /// </summary>
        public void SubmitChanges()
        {
            db.SubmitChanges();
        }

        /// <summary>
        /// The non-generic members forward to the typed ones.
        /// </summary>
        object IRepository.GetById(object id)
        {
            return GetById(id);
        }

        IQueryable IRepository.GetAll()
        {
            return GetAll();
        }

        void IRepository.InsertOnSubmit(object entity)
        {
            // The cast throws InvalidCastException when the object is not a T.
            InsertOnSubmit((T)entity);
        }

        void IRepository.DeleteOnSubmit(object entity)
        {
            DeleteOnSubmit((T)entity);
        }
    }
}
