// Stand-in for xVal, which no package registry here serves: only the members this project calls.
using NHibernate.Validator.Engine;

namespace xVal.RulesProviders.NHibernateValidator
{
	public class NHibernateValidatorRulesProvider
	{
		private readonly ValidatorMode mode;

		public NHibernateValidatorRulesProvider(ValidatorMode mode)
		{
			this.mode = mode;
		}
	}
}
