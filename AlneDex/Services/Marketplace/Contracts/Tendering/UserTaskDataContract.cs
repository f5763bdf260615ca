// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The user task on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserTaskDataContract
    {
        // What part 024's opportunity dossier creation gives the follow-up task of a lead.
        [DataMember]
        public string TaskCode { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public DateTime? BeginningDate { get; set; }

        [DataMember]
        public DateTime? LimitDate { get; set; }

        [DataMember]
        public TaskRelatedToDataContract? TaskRelatedTo { get; set; }

        [DataMember]
        public EditorTypeDataContract? EditorType { get; set; }

        [DataMember]
        public UserTaskTypeDataContract? TaskType { get; set; }

        [DataMember]
        public UserTaskStateDataContract? State { get; set; }

        [DataMember]
        public bool? SendNotificationEmail { get; set; }

        [DataMember]
        public bool? RecurrentTask { get; set; }

        [DataMember]
        public bool? SendReminder { get; set; }

        [DataMember]
        public string AuthorDisplayName { get; set; }

        [DataMember]
        public string OwnerCode { get; set; }

        [DataMember]
        public string OwnerType { get; set; }

        [DataMember]
        public string Action { get; set; }
    }
}
