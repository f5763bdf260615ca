// Stand-in for the product's own code: the sign-in service's forms authentication cookie, set once a user signed in.
namespace AlneDex.STS.Security
{
    using System.Web;
    using System.Web.Security;

    public static class FormsAuthenticationHelper
    {
        // The forms authentication cookie of the user (the authentication method travels in the ticket's data).
        public static void SetAuthCookie(string userName, string authenticationMethod, bool createPersistentCookie)
        {
            HttpCookie cookie = FormsAuthentication.GetAuthCookie(userName, createPersistentCookie);
            FormsAuthenticationTicket ticket = FormsAuthentication.Decrypt(cookie.Value);
            var withMethod = new FormsAuthenticationTicket(ticket.Version, ticket.Name, ticket.IssueDate, ticket.Expiration, ticket.IsPersistent, authenticationMethod, ticket.CookiePath);
            cookie.Value = FormsAuthentication.Encrypt(withMethod);
            HttpContext.Current.Response.Cookies.Add(cookie);
        }
    }
}
