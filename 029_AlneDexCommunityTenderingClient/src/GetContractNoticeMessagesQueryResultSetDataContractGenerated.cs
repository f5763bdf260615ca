namespace AlneDex.Community.Tendering.Client
{
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeMessagesQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeMessagesQueryResultSet))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetContractNoticeMessagesQueryResultSetDataContractGenerated : Entity
    {
        private System.DateTime MessageDateField;

        private long MessageIdField;

        private MessageTypeDataContract MessageTypeField;

        private string ObjectReferenceField;

        private string SubjectField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime MessageDate
        {
            get
            {
                return this.MessageDateField;
            }
            set
            {
                this.MessageDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MessageId
        {
            get
            {
                return this.MessageIdField;
            }
            set
            {
                this.MessageIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MessageTypeDataContract MessageType
        {
            get
            {
                return this.MessageTypeField;
            }
            set
            {
                this.MessageTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ObjectReference
        {
            get
            {
                return this.ObjectReferenceField;
            }
            set
            {
                this.ObjectReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subject
        {
            get
            {
                return this.SubjectField;
            }
            set
            {
                this.SubjectField = value;
            }
        }
    }
}
