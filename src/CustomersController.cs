/*
 * Lists and creates customers through an injected ICustomersService. Both actions return view
 * model wrappers instead of ActionResults.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Nova.Commons;
using Nova.Commons.Web;
using Northwind.Data;
using Nova.Commons.Data;

namespace NorthwindApplication
{
	public class CustomersController : Controller
	{
		private readonly ICustomersService customerService;
		public CustomersController(ICustomersService customerService)
		{
		    Check.Require(customerService != null, "customerService may not be null");
			this.customerService = customerService;
		}

		public ViewModelList<Customer> Index()
		{
			// The list is always filtered by the fixed country "Venezuela"; no request input
			// changes it.
			var customers = customerService.FindCustomers("Venezuela");
			return new ViewModelList<Customer> { List = customers };
		}

		/// <summary>
		/// The customer gets its assigned id before it is saved, and the saved object is returned
		/// to the view. This action has no verb attribute, so any HTTP verb reaches it.
		/// </summary>
		public ViewModelItem<Customer> Create(string companyName, string assignedId)
		{
			var customer = new Customer(companyName);
			customer.SetAssignedIdTo(assignedId);
			customerService.AddCustomer(customer);
			return new ViewModelItem<Customer> {Item = customer};
		}
	}
}
