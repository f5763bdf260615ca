// Stand-in for the product's own contracts (no part ships them): the request for a contract notice as a supplier's dossier work area shows it (the procedure message edit reads its clarification deadlines).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeForOpportunityDossierWorkAreaRequestMessage : RequestMessageDataContract
    {
        public GetContractNoticeForOpportunityDossierWorkAreaRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetContractNoticeForOpportunityDossierWorkAreaRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract QueryParameters { get; set; }
    }
}
