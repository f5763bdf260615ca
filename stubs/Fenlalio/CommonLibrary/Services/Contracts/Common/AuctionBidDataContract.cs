// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The auction bid on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AuctionBidDataContract
    {
    }
}
