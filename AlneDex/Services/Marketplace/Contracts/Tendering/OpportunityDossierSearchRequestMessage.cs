// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the opportunity dossier search operation.</summary>
    [MessageContract]
    public class OpportunityDossierSearchRequestMessage : RequestMessageDataContract
    {
        public OpportunityDossierSearchRequestMessage()
        {
        }

        public OpportunityDossierSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public OpportunityDossierSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
