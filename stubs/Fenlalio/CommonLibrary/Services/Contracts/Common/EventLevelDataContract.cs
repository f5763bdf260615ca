// Stand-in for the maker's framework: the level of an event. No caller names a level; None (0), the level of a parameter
// or attribute that sets none, lets such a value cross WCF (a data contract enum value without a member does not serialize).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum EventLevelDataContract
    {
        [EnumMember] None = 0,
    }
}
