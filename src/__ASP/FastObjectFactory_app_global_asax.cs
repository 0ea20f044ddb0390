/*
 * Holds a static method that returns a new ASP.global_asax; the private constructor prevents
 * instantiating the factory.
 */
namespace __ASP
{
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;

    internal class FastObjectFactory_app_global_asax {

        private FastObjectFactory_app_global_asax() {
        }

        private static object Create_ASP_global_asax() {
            return new ASP.global_asax();
        }
    }
}
