// Stand-in for the product's own contracts (no part ships them): the contract notice of a supplier's dossier work area (none: no notice).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeForOpportunityDossierWorkAreaResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract QueryResult { get; set; }
    }
}
