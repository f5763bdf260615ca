// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.EAuctionRequestEvaluationRuleDataContract.
namespace AlneDex.Services.Marketplace.Contracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The e auction request evaluation rule on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EAuctionRequestEvaluationRuleDataContract
    {
    }
}
