// Stand-in for the maker's framework: whether a skin part shows before or after sign-in; its values are those the screens' code names (none).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum PreOrPostLoginDataContract
    {

    }
}
