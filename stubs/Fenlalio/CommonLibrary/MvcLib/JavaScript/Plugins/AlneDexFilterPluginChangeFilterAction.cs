// Stand-in for the maker's framework: the action of an element that shows another value of a page's filter (the filter plugin's
// change: the elements registered under that value are shown, the filter's others hidden).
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

        public IValueWrapper<string> FilterName { get; set; }

        // The value shown (a value wrapper is read when the script is written).
        public object FilterValue { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            var serializer = new JavaScriptSerializer();
            return "if(window.AlneDexFilterPlugin){window.AlneDexFilterPlugin.change(" + serializer.Serialize(FilterName?.Value ?? string.Empty) + ","
                + serializer.Serialize(AlneDexFilterPlugin.Key(FilterValue)) + ");}";
        }
    }
}
