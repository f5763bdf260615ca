// Stand-in for the maker's framework: the "more options" widget of a screen, the place where the
// screen's further options are listed (the page's scripts fill it, or its menu items: each label with the items under it, a page
// item with its sub items, an action item as a link to its screen's action with its parameters), folded or laid out by its view mode.
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public class MVCViewMoreOptionsWidget : MVCViewElement
    {
        public MVCViewMoreOptionsWidget()
        {
        }

        public MVCViewMoreOptionsWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public MVCViewMoreOptionsWidgetViewModes ViewMode { get; set; }

        // The menu: each label item with the items listed under it.
        public Dictionary<MenuItemDataContract, List<MenuItemDataContract>> MenuItems { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (MenuItems == null)
                return;
            foreach (KeyValuePair<MenuItemDataContract, List<MenuItemDataContract>> group in MenuItems)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(group.Key.FallBackLabel ?? group.Key.Name ?? string.Empty);
                writer.RenderEndTag();
                WriteItems(writer, group.Value, group.Value.Where(i => i.ParentItemId == group.Key.Id));
            }
        }

        private void WriteItems(HtmlTextWriter writer, List<MenuItemDataContract> all, IEnumerable<MenuItemDataContract> items)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (MenuItemDataContract item in items)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (item.Type == MenuItemTypeDataContract.Action && item.ScreenCode != null)
                {
                    string query = string.Join("&", (item.Parameters?.ExistingEntities ?? new SOA.CustomListDataContract<MenuItemParameterUpdateDataContract>())
                        .Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
                    string link = Controller != null ? Controller.GetScreenLink(item.ScreenCode, item.ActionName) : item.ActionName;
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, query.Length == 0 ? link : link + "?" + query);
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.WriteEncodedText(item.FallBackLabel ?? item.Name ?? string.Empty);
                    writer.RenderEndTag();
                }
                else
                {
                    writer.WriteEncodedText(item.FallBackLabel ?? item.Name ?? string.Empty);
                }
                if (item.Type == MenuItemTypeDataContract.Page)
                    WriteItems(writer, all, all.Where(i => i.ParentItemId == item.Id && i != item));
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute("data-viewmode", ViewMode.ToString());
            base.AddAttributesToRender(writer);
        }
    }
}
