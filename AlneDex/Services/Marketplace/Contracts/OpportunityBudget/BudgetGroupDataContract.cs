// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract.
namespace AlneDex.Services.Marketplace.Contracts.OpportunityBudget
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The budget group on the wire (part 024's budget models adapter fills and reads it).</summary>
    [Serializable]
    [DataContract]
    public class BudgetGroupDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public BudgetGroupStateDataContract? State { get; set; }

        [DataMember]
        public bool? IsRequestGroup { get; set; }

        [DataMember]
        public bool? IsInternalGroup { get; set; }

        [DataMember]
        public string MainClassificationCALVALIOCode { get; set; }

        [DataMember]
        public string MainClassificationCALVALIONorm { get; set; }

        [DataMember]
        public string MainClassificationCALVALIOVersion { get; set; }
    }
}
