// Stand-in for the maker's framework: a table; its rows are its child elements, then its header row (in thead), then its Rows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewTable : MVCViewContainerElement
    {
        public MVCViewTable()
        {
        }

        public MVCViewTable(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the controller of its screen (as another generator version builds it, with or without its sentence code).
        public MVCViewTable(string sentenceCode = null, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        // The element with its members given by name (as another generator version builds it: part 024's procedure assessment edit).
        public MVCViewTable(string id, string cssClass = null, MVCViewElement parentElement = null, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null)
            : this()
        {
            Id = id;
            CssClass = cssClass;
            ParentElement = parentElement;
            Controller = controller;
        }

        public MVCViewTableRowCollection Rows { get; set; }

        public MVCViewTableHeaderRow HeaderRow { get; set; }

        protected override string TagName => "table";

        // The space left and right of the table's content (the reply envelope's general information table).
        public System.Web.UI.WebControls.Unit PaddingLeft { get; set; }

        public System.Web.UI.WebControls.Unit PaddingRight { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!PaddingLeft.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, PaddingLeft.ToString());
            if (!PaddingRight.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, PaddingRight.ToString());
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (HeaderRow != null)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Thead);
                HeaderRow.Render(writer);
                writer.RenderEndTag();
            }
            if (Rows == null)
                return;
            foreach (MVCViewTableRow row in Rows)
                row?.Render(writer);
        }
    }
}
