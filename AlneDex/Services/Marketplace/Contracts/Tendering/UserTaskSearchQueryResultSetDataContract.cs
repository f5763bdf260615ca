// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The user task search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserTaskSearchQueryResultSetDataContract
    {
        [DataMember]
        public string TaskCode { get; set; }

        [DataMember]
        public string Subject { get; set; }

        // The task's state, as the text that part 024's tendering management translates ("Marketplace.Tendering.UserTaskState." + it).
        [DataMember]
        public string TaskState { get; set; }

        [DataMember]
        public DateTime? LimitDate { get; set; }

        // Which application edits the task, and the task's address there.
        [DataMember]
        public EditorTypeDataContract? EditorType { get; set; }

        [DataMember]
        public string Url { get; set; }
    }
}
