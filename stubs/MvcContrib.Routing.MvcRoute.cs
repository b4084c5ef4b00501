// Stand-in for MvcContrib, which no package registry here serves: only the members this project calls.
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcContrib.Routing
{
	public class MvcRoute : Route
	{
		private MvcRoute(string url) : base(url, new MvcRouteHandler())
		{
		}

		public static MvcRoute MappUrl(string url)
		{
			return new MvcRoute(url);
		}

		public MvcRoute ToDefaultAction<T>(Expression<Func<T, ActionResult>> action) where T : Controller
		{
			this.Defaults = ControllerExtensions.RouteValuesFor(action);
			return this;
		}
	}
}
