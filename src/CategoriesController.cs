/*
 * Lists, shows and creates categories through an injected ICategoriesService and wraps the results
 * in ViewModelList or ViewModelItem. Creation takes two steps. The GET action hands the form an
 * empty Category. The POST action builds a Category from the submitted name and validates it, then
 * either redisplays the view on errors or saves it and redirects to the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Nova.Commons;
using Nova.Commons.Web;
using Northwind.Data;
using Nova.Commons.Data;
using MvcContrib;
using Nova.Commons.Web.Extensions;

namespace NorthwindApplication
{
	public class CategoriesController : Controller
	{
		private readonly ICategoriesService categoryService;
		public CategoriesController(ICategoriesService categoryService)
		{
			Check.Require(categoryService != null, "categoryRepository may not be null");
			this.categoryService = categoryService;
		}

		public ViewModelList<Category> Index()
		{
			var categories = categoryService.GetCategories();
			return new ViewModelList<Category> { List = categories };
		}

		public ViewModelItem<Category> Show(int id)
		{
		    var category = categoryService.GetCategory(id);
            return new ViewModelItem<Category> { Item = category };
		}

	    [AcceptVerbs(HttpVerbs.Get)]
		public ViewModelItem<Category> Create()
		{
			var category = new Category();
			return new ViewModelItem<Category> { Item = category};
		}

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(string categoryName)
	    {
	        var category = new Category(categoryName);
	        // Validation has to fill ModelState before the IsValid check, so an invalid category
	        // never reaches the service.
	        this.Validate(category);
	        if (!ModelState.IsValid)
	            return View();
            categoryService.AddCategory(category);
            return this.RedirectToAction<CategoriesController>(c => c.Index());
	    }
	}
}
