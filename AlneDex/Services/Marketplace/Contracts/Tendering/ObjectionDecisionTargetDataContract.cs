// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionTargetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The objection decision target on the wire.</summary>
    [DataContract]
    public enum ObjectionDecisionTargetDataContract
    {
    }
}
