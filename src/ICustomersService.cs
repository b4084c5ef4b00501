/*
 * Customer lookup by country and customer addition, used by CustomersController.
 */
using System.Collections.Generic;
using Northwind.Data;
using Nova.Commons.Data;

namespace NorthwindApplication
{
	public interface ICustomersService
	{
		List<Customer> FindCustomers(string country);
		void AddCustomer(Customer customer);
	}
}
