// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AsyncRequestDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A background job's request: its feedback (errors) and its content (the file made), as XML documents.</summary>
    [Serializable]
    [DataContract]
    public class AsyncRequestDataContract
    {
        [DataMember]
        public string FeedbackData { get; set; }

        [DataMember]
        public string ContentData { get; set; }
    }
}
