using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace NorthwindApplication
{
    public class _Default : Page
    {
        /// <summary>
        /// Hands a request for the WebForms default page to MVC.
        /// </summary>
        public void Page_Load(object sender, EventArgs e)
        {
            //HOW TO CHAIN TO MVC CONTROLLERS AS A FALL BACK (under a WebForms web app)
            String path = Request.Path;                                 //Save URL before rewriting
            HttpContext.Current.RewritePath(Request.ApplicationPath, false);       //Rewrite URL to avoid issues with WebResource.axd in our View
            // The path now points at the application root, so MVC resolves it through the Default
            // route's defaults, HomeController.Index.
            IHttpHandler httpHandler = new MvcHttpHandler();            //Create MVC Handler
            httpHandler.ProcessRequest(HttpContext.Current);            //Allow MVC to take over the request.
            HttpContext.Current.RewritePath(path, false);               //Restore saved URL.
        }
    }
}
