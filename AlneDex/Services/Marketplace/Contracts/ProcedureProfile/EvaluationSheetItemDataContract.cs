// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.EvaluationSheetItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The evaluation sheet item on the wire (one a lot: its phases and the ranking of its replies).</summary>
    [Serializable]
    [DataContract]
    public class EvaluationSheetItemDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string LotIdentifier { get; set; }

        [DataMember]
        public CustomListDataContract<EvaluationSheetPhaseDataContract> Phases { get; set; }

        [DataMember]
        public CustomListDataContract<AwardQualificationItemDataContract> QualificationItems { get; set; }
    }
}
