// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierWorkspaceSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the buyer dossier workspace search operation.</summary>
    [MessageContract]
    public class BuyerDossierWorkspaceSearchRequestMessage : RequestMessageDataContract
    {
        public BuyerDossierWorkspaceSearchRequestMessage()
        {
        }

        public BuyerDossierWorkspaceSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public BuyerDossierWorkspaceSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
