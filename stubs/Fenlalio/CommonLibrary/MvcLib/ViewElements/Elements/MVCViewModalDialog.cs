// Stand-in for the maker's framework: a dialog of a page (a confirmation ...), hidden until a trigger opens it (or open when the
// page loads, AutoOpen): its title bar (with a close button), its content (child elements) and its actions area (buttons, and a
// close button).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewModalDialog : MVCViewContainerElement
    {
        public MVCViewModalDialog()
        {
        }

        public MVCViewModalDialog(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> DialogTitle { get; set; }

        public IValueWrapper<bool?> AddTitle { get; set; }

        public IValueWrapper<bool?> AddTitleCloseButton { get; set; }

        public IValueWrapper<bool?> AddActionsArea { get; set; }

        public IValueWrapper<bool?> AddActionsAreaCloseBtn { get; set; }

        // Open as soon as the page loads.
        public IValueWrapper<bool?> AutoOpen { get; set; }

        public IValueWrapper<bool?> ScrollBar { get; set; }

        // The dialog closes on the Escape key.
        public IValueWrapper<bool?> EscClose { get; set; }

        // The page behind the dialog cannot be used while it is open.
        public IValueWrapper<bool?> ModalClose { get; set; }

        // The dialog's height: none by default (the dialog then takes its content's; part 024's procedure edit clears its BPIN
        // consultation's so).
        public IValueWrapper<int?> DialogHeight { get; set; } = new NullableIntegerValueWrapper();

        // A trigger that closes this dialog.
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCloseModalDialogBoxTrigger CreateCloseModalDialogTrigger()
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCloseModalDialogBoxTrigger { ModalDialogId = ClientId };
        }

        public IValueWrapper<int> DialogWidth { get; set; }

        // The buttons of the actions area.
        public MVCViewElementCollection<MVCViewElement> ActionsAreaElements { get; set; }

        protected override string TagName => "div";

        private static bool IsSet(IValueWrapper<bool?> flag) => flag != null && flag.HasValue && flag.Value == true;

        private string CloseScript => "document.getElementById('" + System.Web.HttpUtility.JavaScriptStringEncode(ClientId) + "').style.display='none'; return false;";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (!IsSet(AutoOpen) && !Attributes.ContainsKey("Style"))
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            if (DialogWidth != null && DialogWidth.HasValue)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, DialogWidth.Value + "px");
            if (DialogHeight != null && DialogHeight.HasValue)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, DialogHeight.Value + "px");
            if (IsSet(ScrollBar))
                writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
            if (IsSet(EscClose))
                writer.AddAttribute("onkeydown", "if(event.key==='Escape'){" + CloseScript + "}");
            if (IsSet(ModalClose))
                writer.AddAttribute("data-modal", "true");
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (IsSet(AddTitle))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "ModalDialogTitle");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.WriteEncodedText(TextOf(DialogTitle) ?? string.Empty);
                if (IsSet(AddTitleCloseButton))
                    WriteCloseButton(writer);
                writer.RenderEndTag();
            }
            base.WriteChildren(writer);
            if (IsSet(AddActionsArea))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "ModalDialogActions");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                if (ActionsAreaElements != null)
                    foreach (MVCViewElement element in ActionsAreaElements)
                        element?.Render(writer);
                if (IsSet(AddActionsAreaCloseBtn))
                    WriteCloseButton(writer);
                writer.RenderEndTag();
            }
        }

        private void WriteCloseButton(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Href, "#");
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "ModalDialogClose");
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, CloseScript);
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.WriteEncodedText("x");
            writer.RenderEndTag();
        }
    }
}
