// Stand-in for the product's own code: the JS math engine of the documents' formulas, to which a screen hands its JSON model; it
// works on one kind of data sheet (a request's, an amendment's ...).
namespace AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine
{
    using AlneDex.Services.Marketplace.Contracts.DataSheet;

    public class JsMathEngine
    {
        public DataSheetTypeDataContract SheetType { get; set; }

        // The engine of a kind of data sheet (the screens ask it for their sheet's type and send no formulas when none is given): one
        // engine a type, as the screens read it (SheetType), written plain: no part says which types have none.
        public static JsMathEngine GetEngine(DataSheetTypeDataContract sheetType)
        {
            return new JsMathEngine { SheetType = sheetType };
        }

        // The page script call that gives the page's calculation engine the model under its key again (part 024's procedure edit sends
        // it after the lots' prices changed, so the page recalculates on the server's values). The engine's script function is in no
        // part: it is named after the framework's createModel call ("$.mathEngine.createModel(class, json)"), with the key and the JSON.
        public Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery.ExecuteStaticMethodItem CreateOnUpdateModelActionCall(string modelKey, object modelData)
        {
            var item = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery.ExecuteStaticMethodItem { MethodName = "$.mathEngine.updateModel" };
            item.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
            {
                Value = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments.JavaScriptArgumentValue { Value = "'" + System.Web.HttpUtility.JavaScriptStringEncode(modelKey) + "'" }
            });
            item.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
            {
                Value = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments.JavaScriptArgumentValue { Value = Fenlalio.CommonLibrary.Helpers.JsonHelper.JsonSerializer(modelData) }
            });
            return item;
        }
    }
}
