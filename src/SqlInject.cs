/*
 * Rejects with 403 any request whose URL-decoded query string or form body contains a quote,
 * semicolon, double hyphen or whole-word SQL keyword, in any case.
 */
using System.Text.RegularExpressions;
using System.Web;

public class SqlInject
{
    private HttpRequest request;

    public SqlInject(HttpRequest request)
    {
        this.request = request;
    }

    public void CheckSqlInject()
    {
        string text = HttpUtility.UrlDecode(this.request.QueryString + "&" + this.request.Form);
        if (Regex.IsMatch(text, @"'|;|--|\b(exec|select|insert|update|delete|drop|union)\b", RegexOptions.IgnoreCase))
        {
            HttpContext.Current.Response.StatusCode = 403;
            HttpContext.Current.Response.End();
        }
    }
}
