using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace Nova.Commons.Web.ActionFilter
{
	/// <summary>
	/// Gives MVC a new instance of each registered filter for the controllers its criteria name,
	/// or for every controller where it has none.
	/// </summary>
	public class ActionFilterRegistry : IActionFilterRegistry, IFilterProvider
	{
		private readonly List<Tuple<ControllerCriteria[], Type>> filters = new List<Tuple<ControllerCriteria[], Type>>();

		public void Add(ControllerCriteria[] criteria, Type filterType)
		{
			this.filters.Add(Tuple.Create(criteria, filterType));
		}

		public void Add(Type filterType)
		{
			this.Add(new ControllerCriteria[0], filterType);
		}

		public IEnumerable<Filter> GetFilters(ControllerContext controllerContext, ActionDescriptor actionDescriptor)
		{
			var controllerType = controllerContext.Controller.GetType();
			return this.filters
				.Where(f => f.Item1.Length == 0 || f.Item1.Any(c => c.Matches(controllerType)))
				.Select(f => new Filter(Activator.CreateInstance(f.Item2), FilterScope.Global, null));
		}
	}
}
