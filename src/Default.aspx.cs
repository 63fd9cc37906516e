/*
 * Code-behind for the default page, which does nothing on load and can report whether the server
 * URI setting has been filled in.
 */
using BuildStatus.Web.BuildServer;
using System;
using System.Web.Http;

namespace BuildStatus.Web
{
    [Authorize]
    public class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
         
        }

        protected bool VerifyConfiguration()
        {
            // Null or empty counts as not configured.
            if (string.IsNullOrEmpty(BuildSettings.Settings.TFSUri)) return false;
            return true;
        }
    }
}
