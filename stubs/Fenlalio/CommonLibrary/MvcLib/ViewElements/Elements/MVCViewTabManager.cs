// Stand-in for the maker's framework: a tab manager: a strip with a link per tab (its label; the current one marked; a click runs the
// tab's triggers with the tab's id as the postback argument) above its children, where its tabs show (the current one only). The
// current tab is the one of CurrentTabId, else the first.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class MVCViewTabManager : MVCViewContainerElement
    {
        private readonly List<MVCViewTab> tabs = new List<MVCViewTab>();

        public enum LinkStyleEnum
        {
            Anchor,
            ListItemWithAnchor,
        }

        public MVCViewTabManager()
        {
            ChildElements = new MVCViewElementCollection<MVCViewElement>();
        }

        public MVCViewTabManager(string sentenceCode)
            : base(sentenceCode)
        {
            ChildElements = new MVCViewElementCollection<MVCViewElement>();
        }

        // The id of the tab shown (a model node).
        public StringValueNode CurrentTabId { get; set; }

        // The ids of all the tabs (a model node).
        public StringValueNodeCollection AllTabsIds { get; set; }

        public LinkStyleEnum LinkStyle { get; set; }

        // A tab built again (the strip rendered again in the same request) takes the place of its earlier copy.
        internal void AddTab(MVCViewTab tab)
        {
            int index = tabs.FindIndex(t => t == tab || (t.Id != null && t.Id == tab.Id));
            if (index < 0)
                tabs.Add(tab);
            else
                tabs[index] = tab;
        }

        internal bool IsCurrent(MVCViewTab tab)
        {
            string current = CurrentTabId == null ? null : CurrentTabId.Value;
            if (string.IsNullOrEmpty(current) || tabs.All(t => t.Id != current))
                return tabs.FirstOrDefault() == tab;
            return tab.Id == current;
        }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // The tabs are built as the children render (a repeater builds them): render them first, then the strip above them.
            var content = new StringWriter();
            using (var contentWriter = new HtmlTextWriter(content))
                base.WriteChildren(contentWriter);
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (MVCViewTab tab in tabs)
            {
                if (IsCurrent(tab))
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "selected");
                if (LinkStyle == LinkStyleEnum.ListItemWithAnchor)
                    writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, "#");
                foreach (MVCViewElementPostBackTrigger trigger in tab.OnClick.OfType<MVCViewElementPostBackTrigger>())
                    if (trigger.CommandArguments == null)
                        trigger.CommandArguments = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(tab.Id);
                if (tab.OnClick.Count > 0)
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, MVCViewElementTrigger.Script(tab.OnClick, tab));
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                string label = tab.AssociatedLabel == null ? null : TextOf(tab.AssociatedLabel.Text);
                writer.WriteEncodedText(label ?? tab.Id);
                writer.RenderEndTag();
                if (LinkStyle == LinkStyleEnum.ListItemWithAnchor)
                    writer.RenderEndTag();
            }
            writer.RenderEndTag();
            writer.Write(content.ToString());
        }
    }
}
