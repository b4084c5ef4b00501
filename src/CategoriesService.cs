/*
 * Wraps an IRepository<Category> to list categories, fetch one by id and add new ones. Only the
 * add runs inside With.Transaction.
 */
using System.Collections.Generic;
using Northwind.Data;
using Nova.Commons;

namespace NorthwindApplication
{
	public class CategoriesService : ICategoriesService
	{
		private readonly IRepository<Category> categoryRepository;
		/// <summary>
		/// Check.Require rejects a null repository here, so later calls can assume the field is
		/// set.
		/// </summary>
		public CategoriesService(IRepository<Category> categoryRepository)
		{
            Check.Require(categoryRepository != null, "categoryRepository may not be null");
            this.categoryRepository = categoryRepository;
		}
		public void AddCategory(Category category)
		{
			// The save goes through SaveOrUpdate inside the transaction lambda. Either the whole
			// write happens or none of it does.
			With.Transaction(() => { category = categoryRepository.SaveOrUpdate(category); });
		}
		public IList<Category> GetCategories()
		{
			return categoryRepository.GetAll();
		}
		public Category GetCategory(int id)
		{
			return categoryRepository.Get(id);
		}
	}
}
