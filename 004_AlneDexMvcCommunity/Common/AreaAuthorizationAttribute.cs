// Stand-in for the product's own code: the authorization of a screen's area, which the file configuration edit screen's controller
// declares (AreaAuthorization("Common")) and no part ships. Sign-in is a plain stand-in (the user the web config names) that keeps
// no rights by area, so an action runs for a signed-in user and is refused (401) without one.
namespace AlneDex.Mvc.Community
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class AreaAuthorizationAttribute : AuthorizeAttribute
    {
        public AreaAuthorizationAttribute(string areaName)
        {
            AreaName = areaName;
        }

        public string AreaName { get; }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            return !string.IsNullOrEmpty(UserContext.CurrentUserContext.UserCode);
        }
    }
}
