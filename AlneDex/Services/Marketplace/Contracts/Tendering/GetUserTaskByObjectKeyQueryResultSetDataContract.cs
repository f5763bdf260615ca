// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetUserTaskByObjectKeyQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get user task by object key query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetUserTaskByObjectKeyQueryResultSetDataContract
    {
        [DataMember]
        public long TaskId { get; set; }

        [DataMember]
        public string TaskSubject { get; set; }

        [DataMember]
        public DateTime? LimitDate { get; set; }

        [DataMember]
        public UserTaskStateDataContract TaskState { get; set; }

        [DataMember]
        public TaskPriorityDataContract TaskPriority { get; set; }
    }
}
