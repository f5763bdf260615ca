// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract, which part 024's procedure and plan edits read.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An asynchronous request: its id, the entity it works on, its state and, once finished, the content of its answer and its feedback.</summary>
    [Serializable]
    [DataContract]
    public class AsyncRequestDataContract
    {
        [DataMember]
        public AsyncRequestStateDataContract State { get; set; }

        [DataMember]
        public string ContentData { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long EntityIdentifier { get; set; }

        [DataMember]
        public string FeedbackData { get; set; }
    }
}
