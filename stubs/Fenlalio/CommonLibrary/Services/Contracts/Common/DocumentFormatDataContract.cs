// Stand-in for the maker's framework: the values DocumentFormatDataContract, which no part ships (the values the callers name).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum DocumentFormatDataContract
    {
    }
}
