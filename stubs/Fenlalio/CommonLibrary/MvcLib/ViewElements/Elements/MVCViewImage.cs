// Stand-in for the maker's framework: an image.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewImage : MVCViewElement
    {
        public MVCViewImage()
        {
        }

        public MVCViewImage(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Source { get; set; }

        public IValueWrapper<string> Alt { get; set; }

        protected override string TagName => "img";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Src, TextOf(Source) ?? string.Empty);
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, TextOf(Alt) ?? string.Empty);
            base.AddAttributesToRender(writer);
        }
    }
}
