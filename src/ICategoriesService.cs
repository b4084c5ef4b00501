/*
 * Category operations the controller depends on: add, list all, and fetch by id.
 */
using System.Collections.Generic;
using Northwind.Data;
using Nova.Commons.Data;

namespace NorthwindApplication
{
	public interface ICategoriesService
	{
		void AddCategory(Category category);
		IList<Category> GetCategories();
        Category GetCategory(int id);
	}
}
