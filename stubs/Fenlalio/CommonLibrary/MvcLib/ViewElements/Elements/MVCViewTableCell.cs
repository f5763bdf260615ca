// Stand-in for the maker's framework: a cell of a table row holding child elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewTableCell : MVCViewContainerElement
    {
        public MVCViewTableCell()
        {
        }

        public MVCViewTableCell(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override string TagName => "td";
    }
}
