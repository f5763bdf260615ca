// Stand-in for the maker's framework: one suggestion of a lookup field.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Web.UI;

    public class MVCViewAutoCompleteRow : MVCViewElement
    {
        public MVCViewAutoCompleteRow(MVCViewAutoComplete autoComplete, int rowIndex)
        {
            ParentElement = autoComplete;
            RowIndex = rowIndex;
        }

        public MVCViewAutoCompleteRow(MVCViewAutoComplete autoComplete, int rowIndex, string sentenceCode)
            : this(autoComplete, rowIndex)
        {
            SentenceCode = sentenceCode;
        }

        public int RowIndex { get; }

        public MVCViewAutoCompleteColumnCollection Columns { get; } = new MVCViewAutoCompleteColumnCollection();

        protected override string TagName => "li";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            foreach (MVCViewAutoCompleteColumn column in Columns)
                column?.Render(writer);
        }
    }
}
