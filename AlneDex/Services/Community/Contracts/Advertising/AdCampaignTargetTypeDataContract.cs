// Stand-in for the product's own code: the enumeration AdCampaignTargetTypeDataContract of the Community Advertising service, which no part ships (the values its callers name).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public enum AdCampaignTargetTypeDataContract
    {
        [EnumMember]
        Buyers,
        [EnumMember]
        Custom,
        [EnumMember]
        Suppliers,
    }
}
