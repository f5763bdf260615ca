// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The opportunity dossier on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpportunityDossierDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        // The supplier's procedure profile instance of the dossier.
        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string Name { get; set; }

        // The supplier's interest in the dossier's procedure.
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract? InterestState { get; set; }

        // Where the opportunity comes from, whether the supplier confirmed its interest in replying, its state and the state set by
        // hand that is shown instead while ManualStateOverride is true (the opportunity work area).
        [DataMember]
        public OpportunitySourceDataContract? Source { get; set; }

        [DataMember]
        public bool? ConfirmedInterestInReplying { get; set; }

        [DataMember]
        public OpportunityDossierStateDataContract? BaseState { get; set; }

        [DataMember]
        public bool? ManualStateOverride { get; set; }

        [DataMember]
        public OpportunityDossierStateDataContract? BaseStateOverride { get; set; }

        // The label of its state and the code of its contracting entity.
        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public string ContractingEntityCode { get; set; }
    }
}
