/*
 * Passes customer queries and inserts to an ICustomerRepository. Each save runs inside
 * With.Transaction, so the write happens as one transaction.
 */
using System.Collections.Generic;
using Northwind.Data;
using Nova.Commons;

namespace NorthwindApplication
{
	public class CustomersService : ICustomersService
	{
		private readonly ICustomerRepository customerRepository;
		public CustomersService(ICustomerRepository customerRepository)
		{
		    Check.Require(customerRepository != null, "customerRepository may not be null");
            this.customerRepository = customerRepository;
		}
		public List<Customer> FindCustomers(string country)
		{
            // The repository does the country filtering and returns its list unchanged.
            return customerRepository.FindByCountry(country);
		}
		public void AddCustomer(Customer customer)
		{
			With.Transaction(() => { customerRepository.Save(customer); });

		}
	}
}
