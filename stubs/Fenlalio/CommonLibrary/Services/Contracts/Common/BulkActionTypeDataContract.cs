// Stand-in for the maker's framework: the action a bulk action screen runs on the rows selected, by the numbers the bulk action
// messages take (those of ActionsTypesEnum).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum BulkActionTypeDataContract
    {
        [EnumMember] Activate = Fenlalio.CommonLibrary.MvcLib.Controllers.ActionsTypesEnum.ACTIVATE,
        [EnumMember] Deactivate = Fenlalio.CommonLibrary.MvcLib.Controllers.ActionsTypesEnum.DEACTIVATE,
        [EnumMember] Delete = Fenlalio.CommonLibrary.MvcLib.Controllers.ActionsTypesEnum.DELETE
    }
}
