// Stand-in for the product's own code: the Community configuration's area name, which the document template management's
// generated controller gives its call-back triggers and no file holds. It is the area of the request being served (the area the
// web application routed it to), where the screen's own actions are.
namespace AlneDex.Services.Community.Configuration
{
    using System.Web;

    public static class CommunityConfiguration
    {
        public static string AreaName
        {
            get
            {
                HttpContext context = HttpContext.Current;
                return context == null ? null : context.Request.RequestContext.RouteData.DataTokens["area"] as string;
            }
        }
    }
}
