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

        protected override string TagName => null;

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            writer.Write(TextOf(Text));
        }
    }
}
