// Stand-in for the maker's framework: the detail screens of the framework's own classes, which an application's resolver extends
// with its own. The framework's screens are not rebuilt: a class that no resolver knows has no detail screen (no URL).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System;

    public class NIEDetailResolver : INIEDetailResolver
    {
        public virtual string GetURL(long p_id, string p_className, string p_prevURL, string p_prevLabel)
        {
            return null;
        }

        // The screen's URL on the object's id, with the screen the user comes from (its URL and label) to go back to.
        protected string GetURLWithParameters(string p_url, long p_id, string p_prevURL, string p_prevLabel)
        {
            string url = p_url + "?id=" + p_id;
            if (!string.IsNullOrEmpty(p_prevURL))
                url += "&prevURL=" + Uri.EscapeDataString(p_prevURL);
            if (!string.IsNullOrEmpty(p_prevLabel))
                url += "&prevLabel=" + Uri.EscapeDataString(p_prevLabel);
            return url;
        }
    }
}
