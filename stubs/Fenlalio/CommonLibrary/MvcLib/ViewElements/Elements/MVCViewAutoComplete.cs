// Stand-in for the maker's framework: the list of suggestions of a lookup field.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewAutoComplete : MVCViewElement
    {
        public IMVCViewAutoCompleteRowsCreator RowCreator { get; set; }

        protected override string TagName => "ul";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (RowCreator == null)
                return;
            foreach (MVCViewAutoCompleteRow row in RowCreator.CreateRows())
                row?.Render(writer);
        }
    }
}
