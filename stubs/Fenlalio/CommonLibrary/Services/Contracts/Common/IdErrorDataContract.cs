// Stand-in for the maker's framework: the error a service answers an operation with (the values the screens name).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum IdErrorDataContract
    {
        [EnumMember]
        UsersImportExcelFileIsEmpty,
        [EnumMember]
        UsersImportError,
        [EnumMember]
        UsersImportExcelTemplateMismatch
    }
}
