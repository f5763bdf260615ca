// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The key value int pair on the wire.</summary>
    [Serializable]
    [DataContract]
    public class KeyValueIntPairDataContract
    {
    }
}
