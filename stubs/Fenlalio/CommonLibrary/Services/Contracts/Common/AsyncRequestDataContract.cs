// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract, which part 024's procedure edit reads.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An asynchronous request: its state and, once finished, the content of its answer.</summary>
    [Serializable]
    [DataContract]
    public class AsyncRequestDataContract
    {
        [DataMember]
        public AsyncRequestStateDataContract State { get; set; }

        [DataMember]
        public string ContentData { get; set; }
    }
}
