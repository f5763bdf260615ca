// Stand-in for the product's own code: the enumeration TimeStampModesDataContract of the Community Tsaproxy service, which no part ships (the values its callers name).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public enum TimeStampModesDataContract
    {
        [EnumMember]
        ExternalTimeStamping,
        [EnumMember]
        InternalTimeStamping,
    }
}
