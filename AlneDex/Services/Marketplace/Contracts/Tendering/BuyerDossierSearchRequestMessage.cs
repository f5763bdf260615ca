// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the buyer dossier search operation.</summary>
    [MessageContract]
    public class BuyerDossierSearchRequestMessage : RequestMessageDataContract
    {
        public BuyerDossierSearchRequestMessage()
        {
        }

        public BuyerDossierSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The criteria of the search.</summary>
        [MessageBodyMember]
        public BuyerDossierSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
