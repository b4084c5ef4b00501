/*
 * Static service locator over one Unity container, and Initialize must run before any Resolve.
 */
using Unity;

namespace Nova.Commons
{
	public static class IoC
	{
		private static IUnityContainer container;

		public static void Initialize(IUnityContainer container)
		{
			IoC.container = container;
		}

		public static T Resolve<T>()
		{
			return container.Resolve<T>();
		}
	}
}
