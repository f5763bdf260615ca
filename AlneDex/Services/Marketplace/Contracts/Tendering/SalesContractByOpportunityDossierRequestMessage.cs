// Stand-in for the product's own contracts (no part ships them): the request for a supplier's sales contracts of an opportunity dossier (part 024's opportunity dossier work area).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SalesContractByOpportunityDossierRequestMessage : RequestMessageDataContract
    {
        public SalesContractByOpportunityDossierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public SalesContractByOpportunityDossierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SalesContractByOpportunityDossierQueryParametersDataContract QueryParameters { get; set; }
    }
}
