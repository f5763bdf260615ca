// Stand-in for the maker's framework: the help text shown beside a field (a span holding the text).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewHelpText : MVCViewElement
    {
        public MVCViewHelpText()
        {
        }

        public MVCViewHelpText(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        protected override string TagName => "span";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            string text = TextOf(Text);
            if (text != null)
                writer.WriteEncodedText(text);
        }
    }
}
