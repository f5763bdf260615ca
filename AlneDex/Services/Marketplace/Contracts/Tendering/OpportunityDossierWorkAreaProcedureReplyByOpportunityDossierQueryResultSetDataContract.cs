// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The opportunity dossier work area procedure reply by opportunity dossier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract
    {

        // The reply, its request, reference, state and submission, the buyer's state of it and whether the buyer gave feedback, and whether its proposal may be copied.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public DateTime? SubmissionDateTime { get; set; }

        [DataMember]
        public AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract? BuyerState { get; set; }

        [DataMember]
        public string BuyerStateExtraInfo { get; set; }

        [DataMember]
        public bool? HasFeedback { get; set; }

        [DataMember]
        public bool? IsCopyProposalActionAvailable { get; set; }
    }
}
