/*
 * Lets callers find customers by country and save them.
 */
using System.Collections.Generic;

namespace Northwind.Data
{
	public interface ICustomerRepository
	{
		List<Customer> FindByCountry(string country);
		void Save(Customer customer);
	}
}
