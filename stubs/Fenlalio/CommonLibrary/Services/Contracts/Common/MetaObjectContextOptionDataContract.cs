// Stand-in for the maker's framework: the options of a meta object context.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum MetaObjectContextOptionDataContract
    {
        [EnumMember] OneInList = 0,
        [EnumMember] NotEmtyValue = 1,
        [EnumMember] Hide = 2,
        [EnumMember] Build = 3,
    }
}
