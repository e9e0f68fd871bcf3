using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using Syvirio.Core.Model;

namespace Syvirio.Core.Repositories
{
    public interface IRepository
    {
        object GetById(object id);
        IQueryable GetAll();
        void InsertOnSubmit(object entity);
        void DeleteOnSubmit(object entity);
        void SubmitChanges();
    }

    public interface IRepository<T> where T : class
    {
        /// <summary>
        /// 获取数据上下文
        /// </summary>
        DataContext Context { get; }

        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns></returns>
        T GetById(object id);

        /// <summary>
        /// 根据条件获取实体
        /// </summary>
        /// <param name="predicate">条件表示式</param>
        /// <returns></returns>
        T GetById(Expression<Func<T, bool>> predicate);

        /// <summary>
        /// 根据条件批量修改
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="action"></param>
        void Update(Expression<Func<T, bool>> predicate, Action<T> action);

        /// <summary>
        /// 根据ID修改
        /// </summary>
        /// <param name="id"></param>
        /// <param name="action"></param>
        void Update(int id, Action<T> action);

        /// <summary>
        /// 附加实体
        /// </summary>
        /// <param name="entity"></param>
        void Attach(object entity);

        /// <summary>
        /// 分离实体
        /// </summary>
        /// <param name="entity"></param>
        void Detach(T entity);


        void CopyObjectProperty(T from, T to);

        /// <summary>
        /// 获取所有实体
        /// </summary>
        /// <returns></returns>
        IQueryable<T> GetAll();

        /// <summary>
        /// 根据条件获取相关实体
        /// </summary>
        /// <returns></returns>
        IQueryable<T> GetAllByCriteria(Expression<Func<T, bool>> predicate);

        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="entity"></param>
        void InsertOnSubmit(T entity);

        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="entity"></param>
        void DeleteOnSubmit(T entity);

        /// <summary>
        /// 批量删除
        /// </summary>
        void DeleteAllOnSubmit(IEnumerable<T> entities);

        /// <summary>
        /// 提交修改到数据库
        /// </summary>
        void SubmitChanges();
    }
}
