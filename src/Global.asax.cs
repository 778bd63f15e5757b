/*
 * Sets up URL routing when the application starts. Requests for .axd resources skip routing, and
 * other paths map to controller, action and optional id, defaulting to Home/Index.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace GridLoadedWithAjaxInTabStrip
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // For example, "/Home/_Delete/3" calls HomeController._Delete with id 3.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterRoutes(RouteTable.Routes);
        }
    }
}
