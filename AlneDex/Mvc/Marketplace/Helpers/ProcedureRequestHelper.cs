// Stand-in for the product's own code: the helper of procedure requests that the screens name (part 024's existing requests dialog, the
// buyer work area, the procedure edit, the buyer dossier workspace detail): the style class that colours a request's state. The
// maker's colour of each state is in no file: the class named here is the state's own name, one class a state.
namespace AlneDex.Mvc.Marketplace.Helpers
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static class ProcedureRequestHelper
    {
        // The style class of a request in the state given ("ProcedureRequestState_" and the state's name).
        public static string GetColorStateCSS(ProcedureRequestStateDataContract state)
        {
            return "ProcedureRequestState_" + state;
        }
    }
}
