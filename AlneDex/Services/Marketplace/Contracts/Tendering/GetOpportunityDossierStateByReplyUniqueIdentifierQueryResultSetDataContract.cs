// Stand-in for the product's own contracts (no part ships them): the state of the supplier's opportunity dossier of a reply (its
// interest in the procedure).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    [Serializable]
    [DataContract]
    public class GetOpportunityDossierStateByReplyUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public RelatedPPIStateDataContract InterestState { get; set; }
    }
}
