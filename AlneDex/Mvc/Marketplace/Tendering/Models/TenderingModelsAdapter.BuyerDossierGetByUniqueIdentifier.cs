// Stand-in for the product's own code: a buyer dossier read by its unique identifier, as the procedure document the supplier documents
// widget of a dossier (part 024) sends its documents on.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The dossier, into the given model (a new one when none is given).
        public static BuyerDossierModel Transform(BuyerDossierModel model, BuyerDossierGetByUniqueIdentifierQueryResultSetDataContract dc)
        {
            model = model ?? new BuyerDossierModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Name.Value = dc.Name;
            return model;
        }
    }
}
