/*
 * Hooks the web application's lifecycle events. When a session starts, it calls
 * Com_WebFirewall.LoadBadIPs. When a request starts, it runs three checks in order: a host-name
 * check, Com_WebFirewall.CheckBadIP, and an SqlInject check over the current Request. The other
 * event handlers are empty.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;

namespace ASP
{
    public class global_asax : System.Web.HttpApplication
    {
        private static bool __initialized;

        private void Application_Start(object sender, EventArgs e)
        {
        }

        private void Application_End(object sender, EventArgs e)
        {
        }

        private void Application_Error(object sender, EventArgs e)
        {
        }

        private void Session_Start(object sender, EventArgs e)
        {
            Com_WebFirewall.LoadBadIPs();
        }

        private void Session_End(object sender, EventArgs e)
        {
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            Pageinf pageinf = new Pageinf();
            pageinf.CheckHostName();
            Com_WebFirewall.CheckBadIP();
            // SqlInject is built from this request's Request object, so each request gets its own
            // instance.
            SqlInject sqlInject = new SqlInject(this.Request);
            sqlInject.CheckSqlInject();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public global_asax()
        {
            if (!global_asax.__initialized)
            {
                global_asax.__initialized = true;
            }
        }

        protected DefaultProfile Profile
        {
            get
            {
                // Direct cast, so a non-null profile of another type throws InvalidCastException.
                return (DefaultProfile)this.Context.Profile;
            }
        }
    }
}
