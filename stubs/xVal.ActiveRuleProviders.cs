// Stand-in for xVal, which no package registry here serves: only the members this project calls.
using System.Collections.Generic;

namespace xVal
{
	public static class ActiveRuleProviders
	{
		public static readonly IList<object> Providers = new List<object>();
	}
}
