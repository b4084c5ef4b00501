/*
 * Base web application that builds one Unity container at start, then registers the shared
 * services and MVC hooks in it. After that setup, a virtual hook lets subclasses add their own
 * registrations. At the end of each request it disposes the request's NHibernate session.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using NHibernate.Cfg;
using Nova.Commons.Data;
using Nova.Commons.Web.ActionFilter;
using Nova.Commons.Web.Infrastructure;
using Unity;

namespace Nova.Commons.Web
{
	public class MvcApplication : HttpApplication
	{
		protected void Application_Start()
		{
			var container = new UnityContainer();
			// This comes before Initialize, so setup code that resolves through IoC finds the
			// container.
			IoC.Initialize(container);
			this.Initialize(container);
			this.Initialized(container);
		}

		protected void Application_EndRequest()
		{
			NHibernateSession.Close();
		}

		protected virtual void Initialize(IUnityContainer container)
		{
			var filterRegistry = new ActionFilterRegistry();
			FilterProviders.Providers.Add(filterRegistry);
			container.RegisterInstance<IActionFilterRegistry>(filterRegistry);
			container.RegisterInstance<IRoutesService>(new RoutesService(RouteTable.Routes));
			// NHibernateSession builds its factory from this Configuration only on first use, so
			// the Configuration can still be completed after registration.
			container.RegisterInstance(new Configuration());
			container.RegisterType(typeof(IRepository<>), typeof(Repository<>));
			// Controllers are made through the container, so that their constructor arguments are resolved.
			DependencyResolver.SetResolver(
				type => typeof(IController).IsAssignableFrom(type) ? container.Resolve(type) : null,
				type => new object[0]);
		}

		protected virtual void Initialized(IUnityContainer container)
		{
		}
	}
}
