/*
 * Generic entity store, which MvcApplication maps to Repository<T> in the container.
 */
using System.Collections.Generic;

namespace Nova.Commons
{
	public interface IRepository<T>
	{
		T Get(int id);
		IList<T> GetAll();
		T SaveOrUpdate(T entity);
	}
}
