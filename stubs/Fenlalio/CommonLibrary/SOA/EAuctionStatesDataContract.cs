// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.SOA.EAuctionStatesDataContract.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The e auction states on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EAuctionStatesDataContract
    {
    }
}
