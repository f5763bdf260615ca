// Stand-in for the maker's framework: a cell of a table row holding child elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewTableCell : MVCViewContainerElement
    {
        public MVCViewTableCell()
        {
        }

        public MVCViewTableCell(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The same, for the callers that name the sentence code name (part 024's contract notice view); the optional nameForm,
        // which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewTableCell(string name, char nameForm = '\0')
            : this(name)
        {
        }

        // The same, for the callers that name the sentence code key (the support data item dialog's); the optional keyForm,
        // which no call passes, keeps it apart from the forms above (C# can't overload on names alone).
        public MVCViewTableCell(string key, bool keyForm = false)
            : this(key)
        {
        }

        // The element with the controller of its screen (as another generator version builds it, with or without its sentence code).
        public MVCViewTableCell(string sentenceCode = null, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        // The element with its members given by name (as another generator version builds it: part 024's procedure assessment edit).
        public MVCViewTableCell(string id, MVCViewElement parentElement = null, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null, object columnSpan = null, System.Web.UI.WebControls.Unit width = default(System.Web.UI.WebControls.Unit), string cssClass = null)
            : this()
        {
            Id = id;
            ParentElement = parentElement;
            Controller = controller;
            ColumnSpan = columnSpan;
            Width = width;
            CssClass = cssClass;
        }

        // The number of columns the cell spans: a whole number, a wrapped one, or a wrapped one that may be missing (the screens give
        // each).
        public object ColumnSpan { get; set; }

        public IValueWrapper<int> RowSpan { get; set; }

        // The cell's alternative text (written as its title).
        public IValueWrapper<string> Alt { get; set; }

        public System.Web.UI.WebControls.Unit Height { get; set; }

        // Makes the cell's content (another generator version's grid rows): the grid's row made of the cell's row holds it after
        // the cell's child elements (MVCViewGridRowCreator); such a cell is never written itself.
        public System.Func<MVCViewElement> ContentCreator { get; set; }

        protected override string TagName => "td";

        // The space left of the cell's content.
        public System.Web.UI.WebControls.Unit PaddingLeft { get; set; }

        // The space right of the cell's content.
        public System.Web.UI.WebControls.Unit PaddingRight { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            var spanWrapper = ColumnSpan as IValueWrapper;
            int? columnSpan = ColumnSpan is int ? (int)ColumnSpan : spanWrapper == null || !spanWrapper.HasValue ? null : (spanWrapper as IValueWrapper<int>)?.Value ?? (spanWrapper as IValueWrapper<int?>)?.Value;
            if (columnSpan.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columnSpan.Value.ToString());
            if (RowSpan != null && RowSpan.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, RowSpan.Value.ToString());
            if (!Height.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.ToString());
            if (Alt != null && Alt.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Title, Alt.Value);
            if (!PaddingLeft.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, PaddingLeft.ToString());
            if (!PaddingRight.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, PaddingRight.ToString());
            base.AddAttributesToRender(writer);
        }
    }
}
