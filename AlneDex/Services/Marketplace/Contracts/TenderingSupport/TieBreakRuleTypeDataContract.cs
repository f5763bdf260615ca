// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The tie break rule type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class TieBreakRuleTypeDataContract
    {
    }
}
