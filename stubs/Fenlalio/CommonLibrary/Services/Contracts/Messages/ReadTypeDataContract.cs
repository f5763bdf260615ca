// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Messages.ReadTypeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The read type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReadTypeDataContract
    {
    }
}
