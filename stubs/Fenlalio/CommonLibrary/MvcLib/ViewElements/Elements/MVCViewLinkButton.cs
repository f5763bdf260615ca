// Stand-in for the maker's framework: a link that acts as a button: its triggers (or its client
// script) say what it does; it leads nowhere itself.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewLinkButton : MVCViewLink
    {
        public MVCViewLinkButton()
        {
        }

        public MVCViewLinkButton(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The address the link carries instead of a post back ("" for none).
        public string NoPostBackUrl { get; set; }

        // Script run when the link is clicked.
        public string OnClientClick { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (NoPostBackUrl != null && NavigateUrl == null)
                NavigateUrl = new StringValueWrapper(NoPostBackUrl.Length > 0 ? NoPostBackUrl : "javascript:void(0)");
            string alt = TextOf(Alt);
            if (!string.IsNullOrEmpty(alt))
                writer.AddAttribute(HtmlTextWriterAttribute.Title, alt);
            if (!string.IsNullOrEmpty(OnClientClick))
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, OnClientClick);
            base.AddAttributesToRender(writer);
        }
    }
}
