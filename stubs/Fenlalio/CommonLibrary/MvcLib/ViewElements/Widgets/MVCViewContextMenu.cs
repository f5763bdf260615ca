// Stand-in for the maker's framework: a context menu, a button that shows its links (the options of an item) in a box beside it.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewContextMenu : MVCViewElement
    {
        public MVCViewContextMenu()
        {
        }

        public MVCViewContextMenu(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The text of the menu's button.
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ButtonTitle { get; set; }

        // The options the menu shows, in order.
        public List<MVCViewLink> Links { get; } = new List<MVCViewLink>();

        public string MenuButtonCssClass { get; set; }

        // Where the menu opens beside its button.
        public ContextMenuPosition ContextMenuPosition { get; set; }

        public string MenuContentCssClass { get; set; }

        // The class of the menu's button when the menu has no option (the budgets widget's menu when disabled).
        public string MenuButtonNoContentCssClass { get; set; }

        // Whether the menu can be opened, as a value wrapper (the element's own flag; no value leaves it enabled).
        public new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper IsEnabled
        {
            get { return new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(base.IsEnabled); }
            set { base.IsEnabled = value == null || value.Value != false; }
        }

        // The text shown over the menu's button (the opportunity work area's show interest menu).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Alt { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, (Links.Count == 0 && MenuButtonNoContentCssClass != null ? MenuButtonNoContentCssClass : MenuButtonCssClass) ?? string.Empty);
            if (TextOf(Alt) != null)
                writer.AddAttribute(HtmlTextWriterAttribute.Title, TextOf(Alt));
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteEncodedText(TextOf(ButtonTitle) ?? string.Empty);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Class, MenuContentCssClass ?? string.Empty);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            foreach (MVCViewLink link in Links)
                link.Render(writer);
            writer.RenderEndTag();
        }
    }
}
