// Stand-in for the product's own code: the action of the reply analysis edit screen that a request's state leads to, read on the
// state itself (part 024's buyer dossier work area's replies widget), as the part's dossier helper gives it.
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static class ProcedureRequestStateExtensions
    {
        public static string GetReplyAnalysisAction(this ProcedureRequestStateDataContract requestBaseState)
        {
            return DossierHelper.GetReplyAnalysisAction(requestBaseState);
        }
    }
}
