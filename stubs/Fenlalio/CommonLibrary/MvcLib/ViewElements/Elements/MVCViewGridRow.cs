// Stand-in for the maker's framework: a row of a grid, built for one item of the grid's list (its triggers on a click and on the
// pointer coming over it).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Web.UI;

    public class MVCViewGridRow : MVCViewElement
    {
        // With no grid yet (part 024's objection reply dialog makes its row with its columns as child elements; the row creator
        // puts it into its grid).
        public MVCViewGridRow()
        {
        }

        // The grid and the row's index, as part 024's contracts widget names them (parent, index).
        public MVCViewGridRow(MVCViewGrid parent, int index)
        {
            ParentElement = parent;
            RowIndex = index;
        }

        // By its id alone, as another generator version makes it (part 024's contract notice view's documents grid: the row creator
        // puts it into its grid).
        public MVCViewGridRow(string id)
        {
            Id = id;
        }

        // Its grid alone (part 024's buyer dossier first step's agreements grid).
        public MVCViewGridRow(MVCViewGrid grid)
        {
            ParentElement = grid;
        }

        // With the code of the sentence that translates the row's texts.
        public MVCViewGridRow(MVCViewGrid grid, int rowIndex, string sentenceCode)
            : this(grid, rowIndex)
        {
            SentenceCode = sentenceCode;
        }

        public int RowIndex { get; }

        public List<MVCViewGridColumn> Columns { get; } = new List<MVCViewGridColumn>();

        // A column put into the row (part 024's negotiation request edit's auction rounds).
        public void AddColumn(MVCViewGridColumn column)
        {
            column.ParentElement = this;
            Columns.Add(column);
        }

        // An element of the screen by the name it was registered under (a row's cell content the row creator fills; part 024's procedure
        // reply edit's ride authorizations grid), or null.
        public T GetViewElementInstanceByName<T>(string name) where T : MVCViewElement
        {
            MVCViewElement element = null;
            if (Controller != null)
                Controller.ViewElementInstances.TryGetValue(name, out element);
            return element as T;
        }

        // The triggers run when the pointer comes over the row (the help entries' quick preview).
        public Triggers.MVCViewElementTriggerCollection OnMouseHover { get; } = new Triggers.MVCViewElementTriggerCollection();

        protected override string TagName => "tr";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (OnMouseHover.Count > 0)
                writer.AddAttribute("onmouseover", Triggers.MVCViewElementTrigger.Script(OnMouseHover, this));
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            foreach (MVCViewGridColumn column in Columns)
                column?.Render(writer);
        }

        // The row's cells, as another generator version adds them (part 024's buyer dossier management's grid of the users chosen):
        // its columns; an element added as a cell (part 024's buyer dossier first step's agreements grid) gets a column of its own.
        public MVCViewGridRowCells Cells => cells ?? (cells = new MVCViewGridRowCells(this));

        private MVCViewGridRowCells cells;
    }
}
