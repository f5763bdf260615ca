// Stand-in for the maker's framework: the change filter action of the page's filter plugin (AlneDexFilterPlugin): clicked, the page
// shows the elements registered under the filter's value given and hides the filter's others (part 024's procedure inbox edit's and
// procedure edit's opening phases: the phase chosen).
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins
{
    using System.Web.Script.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class AlneDexFilterPluginChangeFilterAction : MVCViewElementTrigger
    {
        public AlneDexFilterPluginChangeFilterAction(IValueWrapper<string> filterName, object filterValue)
        {
            FilterName = filterName;
            FilterValue = filterValue;
        }

        public IValueWrapper<string> FilterName { get; }

        // The value shown (a wrapped value by what it holds when the script is written).
        public object FilterValue { get; }

        public override string GetScript(MVCViewElement element)
        {
            var serializer = new JavaScriptSerializer();
            string name = FilterName != null && FilterName.HasValue ? FilterName.Value : string.Empty;
            return "if(window.AlneDexFilterPlugin){window.AlneDexFilterPlugin.change(" + serializer.Serialize(name) + ","
                + serializer.Serialize(AlneDexFilterPlugin.Key(FilterValue)) + ");}";
        }
    }
}
