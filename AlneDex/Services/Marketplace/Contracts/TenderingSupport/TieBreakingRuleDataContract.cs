// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakingRuleDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The tie breaking rule on the wire.</summary>
    [Serializable]
    [DataContract]
    public class TieBreakingRuleDataContract
    {
        [DataMember]
        public long? Id { get; set; }
    }
}
