// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.GetOpportunityDossierStateByReplyUniqueIdentifierResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the state of the opportunity dossier of a reply.</summary>
    [MessageContract]
    public class GetOpportunityDossierStateByReplyUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {

        /// <summary>The state of the reply's opportunity dossier (none when the service holds none).</summary>
        [MessageBodyMember]
        public GetOpportunityDossierStateByReplyUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
