/*
 * Configures the web application at startup. Initialize first runs the base setup, then registers
 * services in the Unity container and sets up log4net. It then builds the NHibernate auto-mapping
 * and the xVal validation rules, and registers routes and action filters, in that order.
 * Initialized adds the general default route last. Several steps resolve objects through IoC.
 */
using System;
using log4net.Config;
using log4net;
using Unity;
using Nova.Commons;
using Northwind.Data;
using Nova.Commons.Data;
using Nova.Commons.Web;
using FluentNHibernate.Cfg;
using FluentNHibernate;
using System.Web.Mvc;
using Nova.Commons.Web.Infrastructure;
using FluentNHibernate.Cfg.Db;
using FluentNHibernate.Mapping;
using FluentNHibernate.Conventions.Instances;
using NHibernate.Cfg;
using xVal;
using System.Web.Routing;
using System.Linq;
using MvcContrib.Routing;
using System.Web;
using Nova.Commons.Web.ActionFilter;
using Nova.Commons.Web.Extensions;

namespace NorthwindApplication
{
	public class NorthApplication : MvcApplication
	{
	    protected override void Initialize(IUnityContainer container)
		{
			base.Initialize(container);
			setupContainer(container);
            setupLogger(container);
			setupNHibernate();
			setupValidation();
			RegisterRoutes();
            RegisterActionFilters();
		}

	    protected override void Initialized(IUnityContainer container)
	    {
            // The Login route was added earlier in Initialize, so the specific Home/Login pattern
            // comes before this general {controller}/{action} pattern.
            var routesService = IoC.Resolve<IRoutesService>();
            routesService.AddRoute(
                "Default", 
                MvcRoute.MappUrl("{controller}/{action}")
                    .ToDefaultAction<HomeController>(c => c.Index()));
            base.Initialized(container);
	    }


	    private static void setupLogger(IUnityContainer container)
	    {
            XmlConfigurator.Configure();
	        // Registers the logger named root as an instance; HomeController.Throw resolves it as
	        // log4net.ILog.
	        container.RegisterInstance(LogManager.GetLogger("root"));
	    }
	    private static void setupContainer(IUnityContainer container)
		{
            container.RegisterType<ICustomerRepository, CustomerRepository>();
            container.RegisterType<ICustomersService, CustomersService>();
            container.RegisterType<ICategoriesService, CategoriesService>();
		}

	    private void setupNHibernate()
	    {
	        var cfg = IoC.Resolve<Configuration>();
	        // Base settings are read from NHibernate.config in the application root. The fluent
	        // mappings below are then added to the same configuration object.
	        cfg.Configure(Server.MapPath("~/NHibernate.config"));

            Fluently.Configure(cfg)
                .Mappings(m =>
                {
                    var persistenceModel = new EntityPersistenceModel();
                    persistenceModel.AddEntityAssembly(typeof(Customer).Assembly);
                    persistenceModel.UseOverridesFromAssemblyOf<CustomerMap>();
                    // Each entity's table name is set to Inflector.Pluralize of its class name.
                    persistenceModel.Conventions
                        .Add(FluentNHibernate.Conventions.Helpers.ConventionBuilder.Class.Always(
                            (IClassInstance map) => map.Table(Inflector.Pluralize(map.EntityType.Name))));
                    m.AutoMappings.Add(persistenceModel);
                }).BuildConfiguration();
	    }

        private void setupValidation()
        {
            ActiveRuleProviders.Providers
                .Add(new xVal.RulesProviders.NHibernateValidator.NHibernateValidatorRulesProvider(NHibernate.Validator.Engine.ValidatorMode.OverrideExternalWithAttribute));
        }

        private void RegisterRoutes()
        {
            var routesService = IoC.Resolve<IRoutesService>();
            // Requests matching {favicon}.ico are set as a stop route, so they are not handled as
            // controller actions.
            routesService.AddStopRoute("ico", "{favicon}.ico");
            routesService.AddRoute("Login", MvcRoute.MappUrl("Home/Login")
                    .ToDefaultAction<HomeController>(c => c.Login()));
        }

        private void RegisterActionFilters()
        {
            var filterRegistry = IoC.Resolve<IActionFilterRegistry>();

            var adminController = new ControllerCriteria();
            adminController.AddController<AdminController>();
            
            // The criteria limit the authorization filter to AdminController. The error and
            // compression filters below are added without criteria.
            filterRegistry.Add(
                new ControllerCriteria[]{adminController},
                typeof (AuthorizationFilter));

            filterRegistry.Add(typeof(HandleErrorAttribute));
            filterRegistry.Add(typeof(CompressFilter));
        }
    }
}
