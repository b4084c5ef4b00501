/*
 * Adds routes, including routes that stop routing for matching URLs.
 */
using System.Web.Routing;

namespace Nova.Commons.Web.Infrastructure
{
	public interface IRoutesService
	{
		void AddRoute(string name, RouteBase route);
		void AddStopRoute(string name, string url);
	}
}
