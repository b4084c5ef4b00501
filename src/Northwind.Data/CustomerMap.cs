using FluentNHibernate.Automapping;
using FluentNHibernate.Automapping.Alterations;

namespace Northwind.Data
{
	/// <summary>
	/// The customer's id is assigned by the application, not generated.
	/// </summary>
	public class CustomerMap : IAutoMappingOverride<Customer>
	{
		public void Override(AutoMapping<Customer> mapping)
		{
			mapping.Id(c => c.Id).GeneratedBy.Assigned();
		}
	}
}
