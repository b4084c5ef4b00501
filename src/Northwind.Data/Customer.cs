/*
 * Customer entity whose string key is not generated: callers set it through SetAssignedIdTo before
 * saving.
 */
namespace Northwind.Data
{
	public class Customer
	{
		protected Customer()
		{
		}

		public Customer(string companyName)
		{
			this.CompanyName = companyName;
		}

		public virtual string Id { get; protected set; }

		public virtual string CompanyName { get; protected set; }

		public virtual string Country { get; protected set; }

		public virtual void SetAssignedIdTo(string assignedId)
		{
			this.Id = assignedId;
		}
	}
}
