// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the state of the opportunity dossier of a reply.</summary>
    [MessageContract]
    public class GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage()
        {
        }

        public GetOpportunityDossierStateByReplyUniqueIdentifierRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The reply whose opportunity dossier is asked for.</summary>
        [MessageBodyMember]
        public string ProcedureReplyUniqueIdentifier { get; set; }
    }
}
