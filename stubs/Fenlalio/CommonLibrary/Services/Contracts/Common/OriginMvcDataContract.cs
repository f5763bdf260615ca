// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.OriginMvcDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The origin mvc data contract values.</summary>
    [DataContract]
    public enum OriginMvcDataContract
    {

    }
}
