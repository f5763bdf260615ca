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

        // The element of a sentence code and its controller (as another generator version builds it: part 024's buyer work area).
        public MVCViewImage(string sentenceCode, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        public IValueWrapper<string> Source { get; set; }

        public IValueWrapper<string> Alt { get; set; }

        // The image's height (its width is the element's).
        public System.Web.UI.WebControls.Unit Height { get; set; }

        protected override string TagName => "img";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Src, TextOf(Source) ?? string.Empty);
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, TextOf(Alt) ?? string.Empty);
            if (!Height.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.ToString());
            base.AddAttributesToRender(writer);
        }
    }
}
