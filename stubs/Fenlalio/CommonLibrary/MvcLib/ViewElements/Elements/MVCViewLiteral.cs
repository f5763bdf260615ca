// Stand-in for the maker's framework: markup written as it is, with no tag of its own.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewLiteral : MVCViewElement
    {
        public MVCViewLiteral()
        {
        }

        public MVCViewLiteral(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        protected override HtmlTextWriterTag Tag => HtmlTextWriterTag.Unknown;

        public override void Render(HtmlTextWriter writer)
        {
            if (Visible)
                writer.Write(TextOf(Text));
        }
    }
}
