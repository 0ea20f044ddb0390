/*
 * Answers 403 and ends the response when the request host differs from the HostName app setting,
 * compared case-sensitively.
 */
using System.Web;
using System.Web.Configuration;

public class Pageinf
{
    public void CheckHostName()
    {
        HttpContext context = HttpContext.Current;
        if (context.Request.Url.Host != WebConfigurationManager.AppSettings["HostName"])
        {
            context.Response.StatusCode = 403;
            context.Response.End();
        }
    }
}
