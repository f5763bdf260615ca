// Stand-in for the maker's framework: the kinds of reference data list (and their edit layouts) that the reference data screens switch on.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public enum ReferenceDataTypeDataContract
    {
        [EnumMember] NORMAL,
        [EnumMember] Currency,
        // The same kind as the edit screen's older generated piece names it.
        CURRENCY = Currency,
        [EnumMember] TimeZone,
        [EnumMember] RefTimeZone,
        [EnumMember] Culture,
        [EnumMember] CoreCultures,
        [EnumMember] CommercialTerm,
        // The same kinds under the names the edit dialogs' cancel confirmation gives them.
        CurrencyRefDataListType = Currency,
        TimeZoneRefDataListType = TimeZone,
        CultureRefDataListType = Culture,
        CommercialTermRefDataListType = CommercialTerm,
        [EnumMember] Single,
        [EnumMember] Multi,
        [EnumMember] Tree,
        [EnumMember] EditTable,
    }
}
