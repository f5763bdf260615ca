// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The periciodity on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PericiodityDataContract
    {
    }
}
