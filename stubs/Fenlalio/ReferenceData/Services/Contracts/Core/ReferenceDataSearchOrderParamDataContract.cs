// Stand-in for the maker's framework: the orders a reference data search can be sorted by.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public enum ReferenceDataSearchOrderParamDataContract
    {
        [EnumMember] LABELASC,
        [EnumMember] TypeNameASC,
        [EnumMember] TypeNameDESC,
    }
}
