/*
 * Registers filter types, either for every controller or only for controllers named by criteria.
 */
using System;

namespace Nova.Commons.Web.ActionFilter
{
	public interface IActionFilterRegistry
	{
		void Add(ControllerCriteria[] criteria, Type filterType);
		void Add(Type filterType);
	}
}
