// Stand-in for the maker's framework: the title of a screen, shown as a heading with its help
// text as tooltip.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewPageTitle : MVCViewElement
    {
        public MVCViewPageTitle()
        {
        }

        public MVCViewPageTitle(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        protected override string TagName => "h2";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            string text = TextOf(Text);
            if (text != null)
                writer.WriteEncodedText(text);
        }
    }
}
