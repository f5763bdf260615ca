// Stand-in for the maker's framework: the session's addresses. The login page of a skin is the community's Users/Login, with
// the skin named when there is one.
namespace Fenlalio.CommonLibrary.Helpers
{
    using System.Web;

    public static class SessionHelper
    {
        public static string GetLoginUrl(string skinCode)
        {
            string url = "/Users/Login/Index";
            return string.IsNullOrEmpty(skinCode) ? url : url + "?SkinName=" + HttpUtility.UrlEncode(skinCode);
        }
    }
}
