// Stand-in for MvcContrib, which no package registry here serves: only the members this project calls.
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcContrib
{
	public static class ControllerExtensions
	{
		public static RedirectToRouteResult RedirectToAction<T>(this Controller controller, Expression<Func<T, ActionResult>> action) where T : Controller
		{
			return new RedirectToRouteResult(RouteValuesFor(action));
		}

		/// <summary>
		/// The controller and action that the expression calls, such as c => c.Index().
		/// </summary>
		internal static RouteValueDictionary RouteValuesFor<T>(Expression<Func<T, ActionResult>> action)
		{
			var controller = typeof(T).Name;
			return new RouteValueDictionary
			{
				{ "controller", controller.Substring(0, controller.Length - "Controller".Length) },
				{ "action", ((MethodCallExpression)action.Body).Method.Name }
			};
		}
	}
}
