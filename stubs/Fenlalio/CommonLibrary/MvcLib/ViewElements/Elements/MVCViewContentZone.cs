// Stand-in for the maker's framework: a zone of a page that shows its own elements and, when it names another screen's action
// (MVCInstance "<release>.<area>.<controller>" and ActionName), the content that action answers, loaded into the zone by the page.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class MVCViewContentZone : MVCViewContainerElement
    {
        public MVCViewContentZone()
        {
        }

        public MVCViewContentZone(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public ContentZoneModeEnum Mode { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        public string MVCInstance { get; set; }

        public string ActionName { get; set; }

        public MVCViewArgumentCollection Arguments { get; set; }

        // The text of the content item a SimpleText zone shows.
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ItemCode { get; set; }

        protected override string TagName => "div";

        // The address of the action whose answer the zone shows (none when the zone names no action).
        public string ContentUrl
        {
            get
            {
                if (string.IsNullOrEmpty(MVCInstance) || string.IsNullOrEmpty(ActionName))
                    return null;
                string[] names = MVCInstance.Split('.');
                string url = "/" + string.Join("/", names.Skip(names.Length > 2 ? 1 : 0)) + "/" + ActionName;
                if (Arguments != null && Arguments.Count > 0)
                    url += "?" + string.Join("&", Arguments.Select(a => HttpUtility.UrlEncode(a.Name) + "=" + HttpUtility.UrlEncode(MVCViewElementCallActionTrigger.ValueOf(a.Value))));
                return url;
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (Mode == ContentZoneModeEnum.Combined || Mode == ContentZoneModeEnum.ReadOnly)
                base.WriteChildren(writer);
            if (Mode == ContentZoneModeEnum.SimpleText && ItemCode != null && ItemCode.HasValue)
                writer.WriteEncodedText(ItemCode.Value);
            string url = ContentUrl;
            if (url == null)
                return;
            writer.Write("<script>(function(z){var r=new XMLHttpRequest();r.open('GET','" + HttpUtility.JavaScriptStringEncode(url)
                + "');r.onload=function(){z.insertAdjacentHTML('beforeend',r.responseText);};r.send();})(document.getElementById('"
                + HttpUtility.JavaScriptStringEncode(ClientId) + "'));</script>");
        }
    }
}
