using System;
using System.Web;
using NHibernate;
using NHibernate.Cfg;

namespace Nova.Commons.Data
{
	/// <summary>
	/// One session per request, kept in the request's items and closed by MvcApplication at its end.
	/// </summary>
	public static class NHibernateSession
	{
		private const string Key = "Nova.Commons.Data.NHibernateSession";
		private static readonly Lazy<ISessionFactory> factory =
			new Lazy<ISessionFactory>(() => IoC.Resolve<Configuration>().BuildSessionFactory());

		public static ISession Current
		{
			get
			{
				var items = HttpContext.Current.Items;
				if (items[Key] == null)
					items[Key] = factory.Value.OpenSession();
				return (ISession)items[Key];
			}
		}

		public static void Close()
		{
			var session = HttpContext.Current.Items[Key] as ISession;
			if (session != null)
				session.Dispose();
		}
	}
}
