using System.Web.Mvc;

namespace Nova.Commons.Web.ActionFilter
{
	/// <summary>
	/// Refuses anonymous users; forms authentication turns the refusal into a redirect to its login page.
	/// </summary>
	public class AuthorizationFilter : IAuthorizationFilter
	{
		public void OnAuthorization(AuthorizationContext filterContext)
		{
			if (!filterContext.HttpContext.Request.IsAuthenticated)
				filterContext.Result = new HttpUnauthorizedResult();
		}
	}
}
