// Stand-in for the maker's framework: a cell of a grid row holding elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewGridColumn : MVCViewElement
    {
        public MVCViewGridColumn(MVCViewGridRow row)
        {
            ParentElement = row;
        }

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
