// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Rides.RideRequestStatusDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.Runtime.Serialization;

    /// <summary>The ride request status data contract values.</summary>
    [DataContract]
    public enum RideRequestStatusDataContract
    {
        [EnumMember]
        Active,
        [EnumMember]
        Approved,
        [EnumMember]
        Authorized,
        [EnumMember]
        Closed,
        [EnumMember]
        Default,
        [EnumMember]
        FULFILLED,
        [EnumMember]
        NotStarted,
        [EnumMember]
        Open,
        [EnumMember]
        PRE_APPROVED,
        [EnumMember]
        Rejected
    }
}
