// Stand-in for the maker's framework: how a template is shared.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum TemplateSharingTypeDataContract
    {
        [EnumMember] Shared = 0,
    }
}
