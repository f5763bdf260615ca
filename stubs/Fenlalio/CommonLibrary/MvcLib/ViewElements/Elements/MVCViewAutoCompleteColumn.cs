// Stand-in for the maker's framework: a part of a suggestion, with the values it gives the
// lookup when picked (data-* attributes, e.g. HiddenValue and TextValue).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewAutoCompleteColumn : MVCViewElement
    {
        public MVCViewAutoCompleteColumn(MVCViewAutoCompleteRow row)
        {
            ParentElement = row;
        }

        public MVCViewAutoCompleteColumn(MVCViewAutoCompleteRow row, string sentenceCode)
            : this(row)
        {
            SentenceCode = sentenceCode;
        }

        public Dictionary<string, IValueWrapper> DataKeyValues { get; } = new Dictionary<string, IValueWrapper>();

        public MVCViewElementCollection<MVCViewElement> Elements { get; } = new MVCViewElementCollection<MVCViewElement>();

        protected override string TagName => "span";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            foreach (KeyValuePair<string, IValueWrapper> data in DataKeyValues)
                writer.AddAttribute("data-" + data.Key.ToLowerInvariant(), TextOf(data.Value) ?? string.Empty);
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            foreach (MVCViewElement element in Elements)
                element?.Render(writer);
        }
    }
}
