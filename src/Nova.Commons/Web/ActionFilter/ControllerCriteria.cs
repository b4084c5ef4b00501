/*
 * Holds controller types. Matches uses exact type equality, so a derived controller does not match
 * its base.
 */
using System;
using System.Collections.Generic;

namespace Nova.Commons.Web.ActionFilter
{
	public class ControllerCriteria
	{
		private readonly List<Type> controllers = new List<Type>();

		public void AddController<T>()
		{
			this.controllers.Add(typeof(T));
		}

		public bool Matches(Type controllerType)
		{
			return this.controllers.Contains(controllerType);
		}
	}
}
