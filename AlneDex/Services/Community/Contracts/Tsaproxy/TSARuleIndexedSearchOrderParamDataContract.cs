// Stand-in for the product's own code: the enumeration TSARuleIndexedSearchOrderParamDataContract of the Community Tsaproxy service, which no part ships (the values its callers name).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public enum TSARuleIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        ByModifiedOn,
        [EnumMember]
        ByName,
        [EnumMember]
        NAME_ASC,
        [EnumMember]
        NAME_DESC,
        [EnumMember]
        ORDER_BY_ASC,
        [EnumMember]
        ORDER_BY_DESC,
        [EnumMember]
        ORDER_BY_STATE_ASC,
        [EnumMember]
        ORDER_BY_STATE_DESC,
        [EnumMember]
        STATE_ASC,
        [EnumMember]
        STATE_DESC,
        [EnumMember]
        create,
        [EnumMember]
        name_ASC,
    }
}
