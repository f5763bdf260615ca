// Stand-in for the product's own code: the enumeration AdTypeSearchOrderParamDataContract of the Community Advertising service, which no part ships (the values its callers name).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public enum AdTypeSearchOrderParamDataContract
    {
        [EnumMember]
        AD_TYPE_ID_DESC,
        [EnumMember]
        Databasekey_Descending,
        [EnumMember]
        Format,
        [EnumMember]
        FormatAsc,
        [EnumMember]
        FormatDesc,
        [EnumMember]
        ModifiedOnView,
        [EnumMember]
        Name,
        [EnumMember]
        NameDesc,
        [EnumMember]
        TypeNameAsc,
        [EnumMember]
        TypeNameDesc,
        [EnumMember]
        ViewCode,
    }
}
