/*
 * Serves the home page; its single action renders the default Index view without a model.
 */
using System;
using System.Web.Mvc;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
    public class HomeController : BaseController
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
