// Stand-in for the product's own code: the transform of a dossier as part 024's workflow view reads it from its init answer. The
// dossier's data contract carries no field (no part holds one), so the model is given back as it is.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        public static IDossierModel Transform(IDossierModel model, IDossierDataContract dataContract)
        {
            return model;
        }
    }
}
