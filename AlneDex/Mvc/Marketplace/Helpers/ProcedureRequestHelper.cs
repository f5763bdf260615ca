// Stand-in for the product's own code: the helper of procedure requests that the screens name (part 024's existing requests dialog, the
// buyer work area, the procedure edit, the buyer dossier workspace detail): the style class that colours a request's state. The
// maker's colour of each state is in no file: the class named here is the state's own name, one class a state.
namespace AlneDex.Mvc.Marketplace.Helpers
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public static class ProcedureRequestHelper
    {
        // The style class of a request in the state given ("ProcedureRequestState_" and the state's name).
        public static string GetColorStateCSS(ProcedureRequestStateDataContract state)
        {
            return "ProcedureRequestState_" + state;
        }
    
        // The script call that shows or hides the price column (its 1-based index given as a string: "6" the base price, "7" the minimum
        // price) of the lots' rows the selector matches (part 024's procedure edit and amendment settings, when the lot prices' flags
        // change). The page script's function is in no part: it is named after the lots' script object the amendment settings call
        // ("ProcedureRequestEngine.removeLots"), with the arguments in the callers' order.
        public static ExecuteStaticMethodItem GetToggleLotsPriceMethodItem(bool show, string rowsSelector, string columnIndex)
        {
            ExecuteStaticMethodItem item = new ExecuteStaticMethodItem { MethodName = "ProcedureRequestEngine.toggleLotsPrice" };
            item.Arguments.Add(new MVCViewArgument { Value = new JavaScriptArgumentValue { Value = show ? "true" : "false" } });
            item.Arguments.Add(new MVCViewArgument { Value = new JavaScriptArgumentValue { Value = rowsSelector } });
            item.Arguments.Add(new MVCViewArgument { Value = new JavaScriptArgumentValue { Value = "'" + columnIndex + "'" } });
            return item;
        }

        // The script call that shows or hides the price rows (a jQuery selector of their ids) when the request's "define the base price"
        // changes (same callers; the function likewise in no part).
        public static ExecuteStaticMethodItem GetDefinePriceChangedMethodItem(bool priceDefined, string rowsSelector)
        {
            ExecuteStaticMethodItem item = new ExecuteStaticMethodItem { MethodName = "ProcedureRequestEngine.definePriceChanged" };
            item.Arguments.Add(new MVCViewArgument { Value = new JavaScriptArgumentValue { Value = priceDefined ? "true" : "false" } });
            item.Arguments.Add(new MVCViewArgument { Value = new JavaScriptArgumentValue { Value = "'" + rowsSelector + "'" } });
            return item;
        }
    }
}
