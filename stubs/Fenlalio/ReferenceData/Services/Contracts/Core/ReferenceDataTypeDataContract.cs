// Stand-in for the maker's framework: the kinds of reference data list (and their edit layouts) that the reference data screens switch on.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public enum ReferenceDataTypeDataContract
    {
        [EnumMember] NORMAL,
        [EnumMember] CURRENCY,
        [EnumMember] Currency,
        [EnumMember] TimeZone,
        [EnumMember] RefTimeZone,
        [EnumMember] Culture,
        [EnumMember] CoreCultures,
        [EnumMember] CommercialTerm,
        [EnumMember] CurrencyRefDataListType,
        [EnumMember] TimeZoneRefDataListType,
        [EnumMember] CultureRefDataListType,
        [EnumMember] CommercialTermRefDataListType,
        [EnumMember] Single,
        [EnumMember] Multi,
        [EnumMember] Tree,
        [EnumMember] EditTable,
    }
}
