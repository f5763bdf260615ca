// Stand-in for the maker's framework: the operations on entities that a bulk action's messages name (numbered as the
// controller's actions, ActionsTypesEnum).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum BaseDataOperationsEnumDataContract
    {
        [EnumMember] Activate = 0,
        [EnumMember] Deactivate = 3,
        [EnumMember] Delete = 4,
    }
}
