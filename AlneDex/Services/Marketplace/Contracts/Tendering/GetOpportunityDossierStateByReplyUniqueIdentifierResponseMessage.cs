// Stand-in for the product's own contracts (no part ships them): the response of the operation that answers the state of the supplier's opportunity dossier of a reply.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetOpportunityDossierStateByReplyUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        // The dossier's state (none when the reply has no dossier).
        [MessageBodyMember]
        public GetOpportunityDossierStateByReplyUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
