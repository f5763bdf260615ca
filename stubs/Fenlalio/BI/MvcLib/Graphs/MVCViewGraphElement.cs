// Stand-in for the maker's framework: a graph of a smart page shown in a page: a box of the size given with the graph's title (with
// DisplayHeader), its data sources and the series they give (their legend with DisplayLegend); the arguments are the values the data
// sources read.
namespace Fenlalio.BI.MvcLib.Graphs
{
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.BI.MvcLib.Graphs.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public class MVCViewGraphElement : MVCViewElement
    {
        // The mode the graph is drawn in whatever its screen's mode (a read-only screen shows it in detail); none: the screen's.
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementViewMode? ForceViewMode { get; set; }

        public MVCViewGraphElement()
        {
        }

        public MVCViewGraphElement(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public SmartPageDefinition SmartPageDefinition { get; set; }

        public GraphDefinition GraphDefinition { get; set; }

        public Dictionary<string, object> Arguments { get; set; }

        // The graph is drawn when the page loads (not when the user asks for it).
        public bool ForceInitialize { get; set; }

        public IValueWrapper<bool?> DisplayHeader { get; set; }

        public IValueWrapper<bool?> DisplayLegend { get; set; }

        public Unit Height { get; set; }

        // Whether the graph offers its options (type, export ...).
        public bool ShowOptions { get; set; }

        protected override string TagName => "div";

        private static bool IsSet(IValueWrapper<bool?> flag) => flag == null || !flag.HasValue || flag.Value != false;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "Graph");
            if (!Height.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.ToString());
            if (GraphDefinition != null)
                writer.AddAttribute("data-graph", GraphDefinition.Id ?? string.Empty);
            if (ForceInitialize)
                writer.AddAttribute("data-initialize", "true");
            if (ShowOptions)
                writer.AddAttribute("data-options", "true");
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (GraphDefinition == null)
                return;
            if (IsSet(DisplayHeader) && !string.IsNullOrEmpty(GraphDefinition.Title))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.H4);
                writer.WriteEncodedText(GraphDefinition.Title);
                writer.RenderEndTag();
            }
            foreach (GraphDatasourceReference source in GraphDefinition.DataSources)
            {
                writer.AddAttribute("data-source", source.Name ?? string.Empty);
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                if (IsSet(DisplayLegend))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "GraphLegend");
                    writer.RenderBeginTag(HtmlTextWriterTag.Ul);
                    foreach (string series in source.Series)
                    {
                        writer.RenderBeginTag(HtmlTextWriterTag.Li);
                        writer.WriteEncodedText(series);
                        writer.RenderEndTag();
                    }
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }
    }
}
