// Stand-in for the product's own contracts (no part ships them): the request of the operation that answers the state of the supplier's opportunity dossier of a reply.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        protected GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage()
        {
        }

        public GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ProcedureReplyUniqueIdentifier { get; set; }
    }
}
