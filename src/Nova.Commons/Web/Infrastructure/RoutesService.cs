/*
 * Adds routes to the collection it is given, which MvcApplication sets to the global RouteTable.
 */
using System.Web.Routing;

namespace Nova.Commons.Web.Infrastructure
{
	public class RoutesService : IRoutesService
	{
		private readonly RouteCollection routes;

		public RoutesService(RouteCollection routes)
		{
			this.routes = routes;
		}

		public void AddRoute(string name, RouteBase route)
		{
			this.routes.Add(name, route);
		}

		public void AddStopRoute(string name, string url)
		{
			// StopRoutingHandler makes matching URLs bypass MVC.
			this.routes.Add(name, new Route(url, new StopRoutingHandler()));
		}
	}
}
