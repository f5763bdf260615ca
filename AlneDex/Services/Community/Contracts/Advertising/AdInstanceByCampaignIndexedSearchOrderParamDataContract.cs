// Stand-in for the product's own code: the enumeration AdInstanceByCampaignIndexedSearchOrderParamDataContract of the Community Advertising service, which no part ships (the values its callers name).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public enum AdInstanceByCampaignIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        CreationDateDesc,
        [EnumMember]
        Date,
        [EnumMember]
        DateDesc,
        [EnumMember]
        NameASC,
        [EnumMember]
        NameColAsc,
        [EnumMember]
        NameColDesc,
        [EnumMember]
        NameDESC,
        // The order the ad instance bulk action's search takes by default (its number 11): the last modified first, as the
        // instance management's default order.
        [EnumMember]
        LastModifiedDESC = 11,
    }
}
