// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierBulkDeleteRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the buyer dossier bulk delete operation.</summary>
    [MessageContract]
    public class BuyerDossierBulkDeleteRequestMessage : RequestMessageDataContract
    {
        public BuyerDossierBulkDeleteRequestMessage()
        {
        }

        public BuyerDossierBulkDeleteRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The ids of the dossiers to delete.</summary>
        [MessageBodyMember]
        public CustomListDataContract<long> Ids { get; set; }
    }
}
