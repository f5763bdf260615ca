// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierBulkDeleteResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the buyer dossier bulk delete operation.</summary>
    [MessageContract]
    public class BuyerDossierBulkDeleteResponseMessage : ResponseMessageDataContract
    {
    }
}
