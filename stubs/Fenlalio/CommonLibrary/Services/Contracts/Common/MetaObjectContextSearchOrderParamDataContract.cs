// Stand-in for the maker's framework: the orders of a search of meta object contexts.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum MetaObjectContextSearchOrderParamDataContract
    {
        [EnumMember] LAST_MODIFIED_DATE_DESC,
        [EnumMember] CODE_A_Z,
        [EnumMember] NameASC,
        [EnumMember] NameDESC,
        [EnumMember] ObjectClassNameASC,
        [EnumMember] ObjectClassNameDESC,
    }
}
