// Stand-in for the maker's framework: the page's filter plugin. Elements are registered under a filter (a name) and one of its
// values; the page shows only the elements of each filter's current value, and a change filter action shows another value's.
// It is an element of the page itself (kept in the view data, so the page writes it with its other elements): its script holds
// the registrations and applies the current values.
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Web.Script.Serialization;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public class AlneDexFilterPlugin : MVCViewElement
    {
        // The view data key under which the page keeps its plugin.
        public const string ViewDataKey = "__AlneDexFilterPlugin";

        // The script that defines the plugin in the browser: change(name, value) shows the elements of that value of the filter
        // and hides the filter's others.
        public const string PluginScript = "window.AlneDexFilterPlugin=window.AlneDexFilterPlugin||{filters:{},change:function(n,v){var f=this.filters[n];if(!f){return;}f.value=String(v);for(var k in f.elements){for(var i=0;i<f.elements[k].length;i++){var e=document.getElementById(f.elements[k][i]);if(e){e.style.display=(k===f.value?'':'none');}}}}};";

        private readonly Dictionary<string, Dictionary<string, List<string>>> elements = new Dictionary<string, Dictionary<string, List<string>>>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        // The plugin of the controller's page (made at its first use).
        public static AlneDexFilterPlugin Of(MVCControllerBase controller)
        {
            var plugin = controller.ViewData[ViewDataKey] as AlneDexFilterPlugin;
            if (plugin == null)
                controller.ViewData[ViewDataKey] = plugin = new AlneDexFilterPlugin { Controller = controller, Id = "AlneDexFilterPlugin" };
            return plugin;
        }

        // A value as the plugin keys it (a wrapped value by what it holds).
        public static string Key(object value)
        {
            var wrapper = value as IValueWrapper;
            if (wrapper != null)
                value = wrapper.HasValue ? wrapper.Value : null;
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        public void AddElement(string filterName, object filterValue, string elementClientId)
        {
            Dictionary<string, List<string>> filter;
            if (!elements.TryGetValue(filterName ?? string.Empty, out filter))
                elements[filterName ?? string.Empty] = filter = new Dictionary<string, List<string>>();
            List<string> ids;
            string key = Key(filterValue);
            if (!filter.TryGetValue(key, out ids))
                filter[key] = ids = new List<string>();
            ids.Add(elementClientId);
        }

        public void SetValue(string filterName, object currentValue)
        {
            values[filterName ?? string.Empty] = Key(currentValue);
        }

        // The elements registered under the filter's value.
        public IEnumerable<string> ElementsOf(string filterName, object filterValue)
        {
            Dictionary<string, List<string>> filter;
            List<string> ids;
            return elements.TryGetValue(filterName ?? string.Empty, out filter) && filter.TryGetValue(Key(filterValue), out ids) ? ids : Enumerable.Empty<string>();
        }

        public string CurrentValue(string filterName)
        {
            string value;
            return values.TryGetValue(filterName ?? string.Empty, out value) ? value : null;
        }

        protected override string TagName => null;

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            var serializer = new JavaScriptSerializer();
            writer.Write("<script type=\"text/javascript\">" + PluginScript);
            foreach (var filter in elements)
            {
                string name = serializer.Serialize(filter.Key);
                writer.Write("window.AlneDexFilterPlugin.filters[" + name + "]={value:null,elements:" + serializer.Serialize(filter.Value) + "};");
                string value = CurrentValue(filter.Key);
                if (value != null)
                    writer.Write("window.AlneDexFilterPlugin.change(" + name + "," + serializer.Serialize(value) + ");");
            }
            writer.Write("</script>");
        }
    }
}
