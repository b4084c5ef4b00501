// Stand-in for NHibernate.Validator, which no package registry here serves: only the members this project calls.
namespace NHibernate.Validator.Engine
{
	public enum ValidatorMode
	{
		OverrideExternalWithAttribute
	}
}
