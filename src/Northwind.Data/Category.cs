/*
 * Category entity with a database key and a required name, both settable only by the constructor
 * or a subclass.
 */
using System.ComponentModel.DataAnnotations;

namespace Northwind.Data
{
	public class Category
	{
		public Category()
		{
		}

		public Category(string categoryName)
		{
			this.CategoryName = categoryName;
		}

		public virtual int Id { get; protected set; }

		[Required]
		public virtual string CategoryName { get; protected set; }
	}
}
