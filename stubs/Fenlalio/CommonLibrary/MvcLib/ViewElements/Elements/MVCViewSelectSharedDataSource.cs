// Stand-in for the maker's framework: the options a list of drop-downs share (the lines of a table's column), written once into
// the page under their key; a drop-down given it as its item creator makes its options from them.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewSelectSharedDataSource : MVCViewElement, IMVCViewElementCreator<MVCViewOption>
    {
        // The options by value: each its value and its text.
        private readonly Dictionary<string, KeyValuePair<string, string>> options;

        public MVCViewSelectSharedDataSource(string sharedDataSourceId, Dictionary<string, KeyValuePair<string, string>> options)
        {
            SharedDataSourceId = sharedDataSourceId;
            this.options = options ?? new Dictionary<string, KeyValuePair<string, string>>();
        }

        public string SharedDataSourceId { get; }

        protected override string TagName => "select";

        public IEnumerable<MVCViewOption> CreateElements()
        {
            return options.Values.Select(o => new MVCViewOption { Controller = Controller, Value = new StringValueWrapper(o.Key), Text = new StringValueWrapper(o.Value) }).ToList();
        }

        // A hidden drop-down holding the options, which the page's drop-downs of the data source copy.
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, SharedDataSourceId);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Select);
            foreach (var option in options.Values)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, option.Key);
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(option.Value ?? string.Empty);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
