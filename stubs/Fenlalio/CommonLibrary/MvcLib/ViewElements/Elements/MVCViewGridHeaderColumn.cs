// Stand-in for the maker's framework: a header cell of a grid.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewGridHeaderColumn : MVCViewElement
    {
        public MVCViewGridHeaderColumn()
        {
        }

        public MVCViewGridHeaderColumn(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        // Whether the header offers ordering by its column.
        public bool DisplayOrderBy { get; set; }

        // The button that orders the grid by the column, shown after the text when the column orders.
        public MVCViewButton OrderByButton { get; set; }

        // The check box shown in the header cell (a grid whose rows are selected by check boxes), before the text.
        public MVCViewCheckBox CheckBox { get; set; }

        protected override string TagName => "th";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (CheckBox != null)
                CheckBox.Render(writer);
            writer.WriteEncodedText(TextOf(Text) ?? string.Empty);
            if (DisplayOrderBy && OrderByButton != null)
                OrderByButton.Render(writer);
        }

        // The cell of a row under this header showing the element given (part 024's buyer dossier management's grid of the users
        // chosen).
        public MVCViewGridColumn CreateCell(MVCViewElement element)
        {
            var column = new MVCViewGridColumn { Controller = Controller, HeaderId = Id, Width = Width };
            if (element != null)
                column.Elements.Add(element);
            return column;
        }
    }
}
