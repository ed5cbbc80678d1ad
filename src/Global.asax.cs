/*
 * Wires the ASP.NET application and session lifecycle events for the time service; every handler
 * is empty, so the framework's default handling applies throughout.
 */
namespace TimeService
{
    using System;

    public partial class Global : System.Web.HttpApplication
    {
        public Global()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ASP.NET calls this once per application domain, even when it creates several pooled
        /// Global instances.
        /// </summary>
        public void Application_Start(object sender, EventArgs e)
        {

        }

        public void Session_Start(object sender, EventArgs e)
        {

        }

        public void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        public void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        public void Application_Error(object sender, EventArgs e)
        {

        }

        public void Session_End(object sender, EventArgs e)
        {

        }

        public void Application_End(object sender, EventArgs e)
        {

        }
    }
}
