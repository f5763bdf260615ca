// Stand-in for the maker's framework: a model the page's calculation engine keeps (its class there and its values as JSON).
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.MathEngine
{
    using System.Web;
    using Fenlalio.CommonLibrary.Helpers;

    public class MathJsonModelFactory : JavaScriptActionItem
    {
        public object JsonModel { get; set; }

        public string MathModelClassName { get; set; }

        public override string GetScript()
        {
            return "$.mathEngine.createModel('" + HttpUtility.JavaScriptStringEncode(MathModelClassName) + "'," + JsonHelper.JsonSerializer(JsonModel) + ");";
        }
    }
}
