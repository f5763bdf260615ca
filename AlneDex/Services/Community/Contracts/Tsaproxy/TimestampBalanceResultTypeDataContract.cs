// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.Runtime.Serialization;

    /// <summary>The outcomes of a timestamp balance check.</summary>
    [DataContract]
    public enum TimestampBalanceResultTypeDataContract
    {
        [EnumMember]
        ERR,
        [EnumMember]
        Ok_Zero,
        [EnumMember]
        Balance_NoTimestamps,
        [EnumMember]
        Balance_Insufficient,
        [EnumMember]
        Balance_Expired,
        [EnumMember]
        Balance_CommunicationError
    }
}
