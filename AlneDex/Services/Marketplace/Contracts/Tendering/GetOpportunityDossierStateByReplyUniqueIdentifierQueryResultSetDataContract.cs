// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetOpportunityDossierStateByReplyUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The state of the opportunity dossier of a reply.</summary>
    [DataContract]
    public class GetOpportunityDossierStateByReplyUniqueIdentifierQueryResultSetDataContract
    {
        /// <summary>The state of the supplier's interest in the procedure.</summary>
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract InterestState { get; set; }
    }
}
