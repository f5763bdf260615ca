// Stand-in for the maker's framework: the form of a screen; its fields post back to the
// screen's actions.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public class MVCViewForm : MVCViewContainerElement
    {
        public MVCViewForm()
        {
        }

        public MVCViewForm(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the controller of its screen (as another generator version builds it, with or without its sentence code).
        public MVCViewForm(string sentenceCode = null, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        protected override string TagName => "form";

        // The form carries the key of the screen's model, so the posted actions find it again, and the anti-forgery token that the
        // actions marked [ValidateAntiForgeryToken] check (with its cookie).
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (System.Web.HttpContext.Current != null)
                writer.Write(System.Web.Helpers.AntiForgery.GetHtml().ToHtmlString());
            var controller = Controller as MVCControllerBase;
            if (controller != null && controller.CurrentModelKey != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, "__ModelKey");
                writer.AddAttribute(HtmlTextWriterAttribute.Value, controller.CurrentModelKey);
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
            }
            base.WriteChildren(writer);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, Name ?? Id);
            writer.AddAttribute("method", "post");
            base.AddAttributesToRender(writer);
        }
    }
}
