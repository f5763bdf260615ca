// Stand-in for the maker's framework: a cell of a grid row holding elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewGridColumn : MVCViewElement
    {
        // With no row yet (part 024's objection reply dialog puts its columns into a row it makes afterwards).
        public MVCViewGridColumn()
        {
            ChildElements = Elements;
        }

        // The row, as part 024's contracts widget names it (parent).
        public MVCViewGridColumn(MVCViewGridRow parent)
        {
            ParentElement = parent;
        }

        // With the code of the sentence that translates the column's texts.
        public MVCViewGridColumn(MVCViewGridRow row, string sentenceCode)
            : this(row)
        {
            SentenceCode = sentenceCode;
        }

        // The name of the converter of the column's value (none: an empty name).
        public string Converter { get; set; }

        // The horizontal alignment of its content (part 024's negotiation request edit's auction rounds: not set).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Web.UI.WebControls.HorizontalAlign> HorizontalAlign { get; set; }

        // Id of the header cell of the column.
        public string HeaderId { get; set; }

        public MVCViewElementCollection<MVCViewElement> Elements { get; } = new MVCViewElementCollection<MVCViewElement>();

        protected override string TagName => "td";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            foreach (MVCViewElement element in Elements)
                element?.Render(writer);
        }
    }
}
