namespace AlneDex.Community.Tendering.Client
{
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcedureBiddersRepliesListItemDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProcedureBiddersRepliesListItem))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProcedureBiddersRepliesListItemDataContractGenerated : Entity
    {
        private bool AcceptedField;

        private System.Nullable<System.DateTime> ArrivalDateTimeField;

        private string CompanyCodeField;

        private string CompanyNameField;

        private long IdField;

        private string LotsRepliedToField;

        private string PartyUniqueIdentifierField;

        private int PositionField;

        private System.Nullable<long> ProcedureBiddersRepliesListBiddersRepliesListIdField;

        private AggregationListDataContract ReceivedEnvelopesIdsField;

        private string ReplyReferenceField;

        private string ReplyUniqueIdentifierField;

        private ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract SerializedEnvelopesField;

        private string SerializedReceiptField;

        private System.Nullable<long> SubmissionReceiptIdField;

        private System.Nullable<SubmissionTypeDataContract> SubmissionTypeField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Accepted
        {
            get
            {
                return this.AcceptedField;
            }
            set
            {
                this.AcceptedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ArrivalDateTime
        {
            get
            {
                return this.ArrivalDateTimeField;
            }
            set
            {
                this.ArrivalDateTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode
        {
            get
            {
                return this.CompanyCodeField;
            }
            set
            {
                this.CompanyCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyName
        {
            get
            {
                return this.CompanyNameField;
            }
            set
            {
                this.CompanyNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LotsRepliedTo
        {
            get
            {
                return this.LotsRepliedToField;
            }
            set
            {
                this.LotsRepliedToField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PartyUniqueIdentifier
        {
            get
            {
                return this.PartyUniqueIdentifierField;
            }
            set
            {
                this.PartyUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Position
        {
            get
            {
                return this.PositionField;
            }
            set
            {
                this.PositionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ProcedureBiddersRepliesListBiddersRepliesListId
        {
            get
            {
                return this.ProcedureBiddersRepliesListBiddersRepliesListIdField;
            }
            set
            {
                this.ProcedureBiddersRepliesListBiddersRepliesListIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AggregationListDataContract ReceivedEnvelopesIds
        {
            get
            {
                return this.ReceivedEnvelopesIdsField;
            }
            set
            {
                this.ReceivedEnvelopesIdsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReplyReference
        {
            get
            {
                return this.ReplyReferenceField;
            }
            set
            {
                this.ReplyReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReplyUniqueIdentifier
        {
            get
            {
                return this.ReplyUniqueIdentifierField;
            }
            set
            {
                this.ReplyUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract SerializedEnvelopes
        {
            get
            {
                return this.SerializedEnvelopesField;
            }
            set
            {
                this.SerializedEnvelopesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerializedReceipt
        {
            get
            {
                return this.SerializedReceiptField;
            }
            set
            {
                this.SerializedReceiptField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> SubmissionReceiptId
        {
            get
            {
                return this.SubmissionReceiptIdField;
            }
            set
            {
                this.SubmissionReceiptIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SubmissionTypeDataContract> SubmissionType
        {
            get
            {
                return this.SubmissionTypeField;
            }
            set
            {
                this.SubmissionTypeField = value;
            }
        }
    }
}
