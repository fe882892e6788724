/*
 * At startup, maps each URL's first segment to a client and the second to a Dart controller
 * action, defaulting to Index.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace TordaVia
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{client}/{action}",
                new { controller = "Dart", action = "Index", client = UrlParameter.Optional });
        }
    }
}
