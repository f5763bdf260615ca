// Stand-in for the maker's framework: a table; its child elements are its rows.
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

        protected override string TagName => "table";
    }
}
