// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierWorkspaceSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the opportunity dossier workspace search operation.</summary>
    [MessageContract]
    public class OpportunityDossierWorkspaceSearchRequestMessage : RequestMessageDataContract
    {
        public OpportunityDossierWorkspaceSearchRequestMessage()
        {
        }

        public OpportunityDossierWorkspaceSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public OpportunityDossierWorkspaceSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
