// Stand-in for the product's own code: a procedure document of the screens as the procedure profile services take it (part 024's
// buyer work area grids: the document committed with its current step through the business-line ProcedureProfile service).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    public static partial class ProcedureProfileModelsAdapter
    {
        // A buyer dossier by its own transform; any other document as the plain procedure document (none for no model).
        public static IProcedureDocumentDataContract Transform(this IProcedureDocumentModel model)
        {
            var buyerDossier = model as AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel;
            if (buyerDossier != null)
                return Transform(buyerDossier);
            return model == null ? null : new IProcedureDocumentDataContract();
        }
    }
}
