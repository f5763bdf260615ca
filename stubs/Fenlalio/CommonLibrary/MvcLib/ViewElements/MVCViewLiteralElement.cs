// Stand-in for the maker's framework: markup written as it is (a script before an element ...).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System.Web.UI;

    public class MVCViewLiteralElement : MVCViewElement
    {
        public MVCViewLiteralElement()
        {
        }

        public MVCViewLiteralElement(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public string Content { get; set; }

        protected override string TagName => null;

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            writer.Write(Content);
        }
    }
}
