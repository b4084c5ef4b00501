/*
 * Renders the admin index view; NorthApplication registers an authorization filter for this
 * controller alone.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Nova.Commons;
using Northwind.Data;

namespace NorthwindApplication
{
    public class AdminController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

    }
}
