// Stand-in for the maker's framework: the one cell of a grid row that a row creator builds from
// its elements (the maker's own spelling).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewGridRowCoulumn : MVCViewGridColumn
    {
        public MVCViewGridRowCoulumn(MVCViewGridRow row)
            : base(row)
        {
        }

        public MVCViewElementCollection<MVCViewElement> ChildElements { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (ChildElements != null)
                foreach (MVCViewElement element in ChildElements)
                    element?.Render(writer);
        }
    }
}
