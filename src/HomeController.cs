/*
 * Renders the home, about and login pages, and has an action that raises a test exception.
 */
using System;
using System.Web.Mvc;
using Nova.Commons;

namespace NorthwindApplication
{
	[HandleError]
	public class HomeController : Controller
	{
		public ActionResult Index()
		{
			return View();
		}

		public ActionResult About()
		{
		    return View();
		}

        public ActionResult Login()
        {
            return View();
        }

        public ActionResult Throw()
        {
            try {
                throw new Exception("A testing exception is thrown.");
            }
            catch (Exception ex) {
                // Logs through the log4net logger registered in the container. The bare throw
                // keeps the original stack, so HandleError still handles the exception.
                IoC.Resolve<log4net.ILog>().Error(ex.Message);
                throw;
            }
        }

	}
}
