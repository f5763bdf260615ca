// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.ExternalIntegrationErrorCodesDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The external integration error codes data contract values.</summary>
    [DataContract]
    public enum ExternalIntegrationErrorCodesDataContract
    {

    }
}
