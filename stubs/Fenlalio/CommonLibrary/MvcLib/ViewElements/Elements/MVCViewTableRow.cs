// Stand-in for the maker's framework: a table row rendering its cells, then the elements put straight into it (a repeater of rows'
// contents), whose collection it makes itself.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewTableRow : MVCViewElement
    {
        public MVCViewTableRow()
        {
            ChildElements = new MVCViewElementCollection<MVCViewElement>();
        }

        public MVCViewTableRow(string sentenceCode)
            : base(sentenceCode)
        {
            ChildElements = new MVCViewElementCollection<MVCViewElement>();
        }

        // The same, for the callers that name the sentence code name (part 024's contract notice view); the optional nameForm,
        // which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewTableRow(string name, char nameForm = '\0')
            : this(name)
        {
        }

        // The same, for the callers that name the sentence code key (the support data item dialog's); the optional keyForm,
        // which no call passes, keeps it apart from the forms above (C# can't overload on names alone).
        public MVCViewTableRow(string key, bool keyForm = false)
            : this(key)
        {
        }

        // The element with the controller of its screen (as another generator version builds it, with or without its sentence code).
        public MVCViewTableRow(string sentenceCode = null, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        // The element with its members given by name (as another generator version builds it: part 024's procedure assessment edit).
        public MVCViewTableRow(string id, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool?> isVisible = null, string cssClass = null, MVCViewElement parentElement = null, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null)
            : this()
        {
            Id = id;
            IsVisible = isVisible;
            CssClass = cssClass;
            ParentElement = parentElement;
            Controller = controller;
        }

        public MVCViewTableCellCollection Cells { get; set; }

        // Whether the row shows as selected, and as the default one (another generator version's grid rows set them; the grid's row
        // made of it does not read them, so nothing shows them).
        public System.Func<bool> IsSelected { get; set; }

        public System.Func<bool> IsDefault { get; set; }

        public System.Web.UI.WebControls.Unit Height { get; set; }

        // A row that holds the context cells of a flat tree row (the team edit's member rows).
        public bool IsContextElement { get; set; }

        // Whether the row keeps the id it is given (not made unique by its container).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper HasFixedId { get; set; }

        // The colour of the row's text (the opportunity work area's messages rows).
        public string FontColor { get; set; }

        protected override string TagName => "tr";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (!Height.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.ToString());
            if (!string.IsNullOrEmpty(FontColor))
                writer.AddStyleAttribute(HtmlTextWriterStyle.Color, FontColor);
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (Cells != null)
                foreach (MVCViewTableCell cell in Cells)
                    cell?.Render(writer);
            if (ChildElements != null)
                foreach (MVCViewElement element in ChildElements)
                    element?.Render(writer);
        }
    }
}
