/*
 * Passes the default page's request to MVC as a request for the application root, then restores
 * the original path.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
namespace MvcApplication3
{
    public class _Default : System.Web.UI.Page
    {
        public void Page_Load(object sender, System.EventArgs e)
        {
            string currentPath = Request.Path; // Backup current path
            HttpContext.Current.RewritePath(Request.ApplicationPath, false);
            IHttpHandler httpHandler = new MvcHttpHandler();

            httpHandler.ProcessRequest(HttpContext.Current);
            // Restoring the path afterwards means later stages see the path as it was requested.
            HttpContext.Current.RewritePath(currentPath, false);
        }
    }
}
