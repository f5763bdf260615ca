// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.AcceptedBidsFormatDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The accepted bids format data contract values.</summary>
    [DataContract]
    public enum AcceptedBidsFormatDataContract
    {

    }
}
