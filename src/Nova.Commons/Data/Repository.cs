/*
 * Generic data access over the request's NHibernate session: get by int key, load every row of T,
 * or save-or-update.
 */
using System.Collections.Generic;

namespace Nova.Commons.Data
{
	public class Repository<T> : IRepository<T> where T : class
	{
		public T Get(int id)
		{
			return NHibernateSession.Current.Get<T>(id);
		}

		public IList<T> GetAll()
		{
			return NHibernateSession.Current.CreateCriteria<T>().List<T>();
		}

		public T SaveOrUpdate(T entity)
		{
			NHibernateSession.Current.SaveOrUpdate(entity);
			// Returns the same instance it received, so calls can be chained.
			return entity;
		}
	}
}
