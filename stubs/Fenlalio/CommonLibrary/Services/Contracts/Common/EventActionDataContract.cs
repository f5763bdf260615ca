// Stand-in for the maker's framework: the browser event that triggers an action.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum EventActionDataContract
    {
        [EnumMember] OnChange = 0,
        [EnumMember] OnClick = 1,
    }
}
