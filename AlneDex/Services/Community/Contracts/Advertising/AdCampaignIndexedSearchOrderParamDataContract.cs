// Stand-in for the product's own code: the enumeration AdCampaignIndexedSearchOrderParamDataContract of the Community Advertising service, which no part ships (the values its callers name).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public enum AdCampaignIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        AdCampaignStatus,
        [EnumMember]
        Id,
        [EnumMember]
        LastModifiedDate,
        [EnumMember]
        NameASC,
        [EnumMember]
        NameAsc,
        [EnumMember]
        NameDESC,
        [EnumMember]
        NameDesc,
        [EnumMember]
        TargetASC,
        [EnumMember]
        TargetAsc,
        [EnumMember]
        TargetDESC,
        [EnumMember]
        TargetDesc,

        [EnumMember]
        Id_Desc,
    }
}
