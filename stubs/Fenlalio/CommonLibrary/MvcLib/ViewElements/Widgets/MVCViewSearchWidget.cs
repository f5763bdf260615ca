// Stand-in for the maker's framework: the search box of a management screen (its quick and advanced criteria fields and buttons).
// The quick row ("trQuickSearchParams", hidden while the advanced part is open) holds the simple field, its button and the link that opens the advanced part; the advanced part
// (row "trAdvancedSearchParams", shown when ShowAdvancedSearch) holds the top and bottom sections' fields, each
// after its label, and the search button.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Renders the title, the quick div and the advanced div in that order, hiding whichever one
    /// ShowAdvancedSearch rules out, and renders the container's own children last, after both
    /// divs. Each advanced row skips a null field and puts a label cell before the field, which is
    /// filled only when the field is a text box or a date-time box and is left empty otherwise.
    /// </summary>
    public class MVCViewSearchWidget : MVCViewContainerElement
    {
        public MVCViewSearchWidget()
        {
        }

        public MVCViewSearchWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public string TitleSentenceCode { get; set; }

        public string TopSectionSentenceCode { get; set; }

        public string BottomSectionTitleSentenceCode { get; set; }

        public IValueWrapper<string> TopSectionTitle { get; set; }

        public IValueWrapper<string> BottomSectionTitle { get; set; }

        private MVCViewElement simpleSearchField;

        public MVCViewElement SimpleSearchField
        {
            get { return simpleSearchField; }
            set { simpleSearchField = Own(value); }
        }

        private MVCViewElement simpleSearchButton;

        public MVCViewElement SimpleSearchButton
        {
            get { return simpleSearchButton; }
            set { simpleSearchButton = Own(value); }
        }

        private MVCViewElement advancedSearchToggleLink;

        public MVCViewElement AdvancedSearchToggleLink
        {
            get { return advancedSearchToggleLink; }
            set { advancedSearchToggleLink = Own(value); }
        }

        private MVCViewElement collapseFieldsLink;

        public MVCViewElement CollapseFieldsLink
        {
            get { return collapseFieldsLink; }
            set { collapseFieldsLink = Own(value); }
        }

        private MVCViewElement advancedSearchButton;

        public MVCViewElement AdvancedSearchButton
        {
            get { return advancedSearchButton; }
            set { advancedSearchButton = Own(value); }
        }

        private MVCViewOwnedElementCollection topSectionFields;

        private MVCViewOwnedElementCollection bottomSectionFields;

        public MVCViewOwnedElementCollection TopSectionFields => topSectionFields ?? (topSectionFields = new MVCViewOwnedElementCollection(this));

        public MVCViewOwnedElementCollection BottomSectionFields => bottomSectionFields ?? (bottomSectionFields = new MVCViewOwnedElementCollection(this));

        // The advanced part is open.
        public bool ShowAdvancedSearch { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            WriteText(writer, "SearchWidgetTitle", TextOf(Title));
            writer.AddAttribute(HtmlTextWriterAttribute.Id, "trQuickSearchParams");
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "SimpleSearch");
            if (ShowAdvancedSearch)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            SimpleSearchField?.Render(writer);
            SimpleSearchButton?.Render(writer);
            AdvancedSearchToggleLink?.Render(writer);
            writer.RenderEndTag();

            writer.AddAttribute(HtmlTextWriterAttribute.Id, "trAdvancedSearchParams");
            if (!ShowAdvancedSearch)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            WriteSection(writer, TopSectionTitle, TopSectionFields);
            WriteSection(writer, BottomSectionTitle, BottomSectionFields);
            AdvancedSearchButton?.Render(writer);
            CollapseFieldsLink?.Render(writer);
            writer.RenderEndTag();
            base.WriteChildren(writer);
        }

        // The widget's elements are rendered inside it (an element with no parent is the widget's).
        private MVCViewElement Own(MVCViewElement element)
        {
            if (element != null && element.ParentElement == null)
                element.ParentElement = this;
            return element;
        }

        private static void WriteSection(HtmlTextWriter writer, IValueWrapper<string> title, IEnumerable<MVCViewElement> fields)
        {
            WriteText(writer, "SearchSectionTitle", TextOf(title));
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            foreach (MVCViewElement field in fields)
            {
                if (field == null)
                    continue;
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                LabelOf(field)?.Render(writer);
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                field.Render(writer);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        private static MVCViewElement LabelOf(MVCViewElement field)
        {
            var textBox = field as MVCViewTextBox;
            if (textBox != null)
                return textBox.AssociatedLabel;
            var dateBox = field as MVCViewDateTimeBox;
            return dateBox?.AssociatedLabel;
        }

        private static void WriteText(HtmlTextWriter writer, string cssClass, string text)
        {
            if (string.IsNullOrEmpty(text))
                return;
            writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
        }
    }
}
