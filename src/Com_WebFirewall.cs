/*
 * Blocks requests from client addresses listed in a text file with a 403; until LoadBadIPs runs,
 * the set is empty and nothing is blocked.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;

public class Com_WebFirewall
{
    private static HashSet<string> badIPs = new HashSet<string>();

    public static void LoadBadIPs()
    {
        // Each line is one entry, compared with the address as an exact string.
        badIPs = new HashSet<string>(File.ReadAllLines(HttpContext.Current.Server.MapPath("~/App_Data/BadIPs.txt")));
    }

    public static void CheckBadIP()
    {
        HttpContext context = HttpContext.Current;
        if (badIPs.Contains(context.Request.UserHostAddress))
        {
            context.Response.StatusCode = 403;
            context.Response.End();
        }
    }
}
