// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReplyTypeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyTypeDataContract
    {
    }
}
