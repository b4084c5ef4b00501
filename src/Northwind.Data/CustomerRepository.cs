/*
 * Reads and writes customers through the request's current NHibernate session, using a criteria
 * query for the country filter.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using Nova.Commons.Data;

namespace Northwind.Data
{
	public class CustomerRepository : ICustomerRepository
	{
		public List<Customer> FindByCountry(string country)
		{
			// Copies the criteria result into a new List, the type the interface promises.
			return new List<Customer>(NHibernateSession.Current.CreateCriteria<Customer>()
				.Add(Restrictions.Eq("Country", country))
				.List<Customer>());
		}

		/// <summary>
		/// Inserts the customer with its assigned id.
		/// </summary>
		public void Save(Customer customer)
		{
			// The id must already be set, because the mapping assigns it rather than generating
			// it.
			NHibernateSession.Current.Save(customer);
		}
	}
}
