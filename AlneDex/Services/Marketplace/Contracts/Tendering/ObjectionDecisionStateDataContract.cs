// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The objection decision state data contract values.</summary>
    [DataContract]
    public enum ObjectionDecisionStateDataContract
    {
        [EnumMember]
        Accepted,
        [EnumMember]
        ObjectionAccepted,
        [EnumMember]
        Pending,
        [EnumMember]
        Rejected,
        [EnumMember]
        Reply
    }
}
