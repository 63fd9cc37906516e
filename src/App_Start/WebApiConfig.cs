/*
 * Registers attribute-defined routes with the Web API configuration.
 */
using System.Web.Http;

namespace BuildStatus.Web
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
        }
    }
}
