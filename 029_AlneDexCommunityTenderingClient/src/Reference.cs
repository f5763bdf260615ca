namespace AlneDex.Community.Tendering.Client {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeReceiptsQueryQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.GetContractNoticeReceiptsQueryQueryResultSet))]
    public class GetContractNoticeReceiptsQueryQueryResultSetDataContractGenerated : Entity {
        
        private System.DateTime CreatedDateField;
        
        private string DocumentDescriptionField;
        
        private string DocumentReferenceField;
        
        private DocumentTypeDataContract DocumentTypeField;
        
        private ReceiptEventDataContract EventTypeField;
        
        private long ReceiptIdField;
        
        private string UniqueIdentifierField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime CreatedDate {
            get {
                return this.CreatedDateField;
            }
            set {
                this.CreatedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentDescription {
            get {
                return this.DocumentDescriptionField;
            }
            set {
                this.DocumentDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentReference {
            get {
                return this.DocumentReferenceField;
            }
            set {
                this.DocumentReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DocumentTypeDataContract DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ReceiptEventDataContract EventType {
            get {
                return this.EventTypeField;
            }
            set {
                this.EventTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long ReceiptId {
            get {
                return this.ReceiptIdField;
            }
            set {
                this.ReceiptIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return this.UniqueIdentifierField;
            }
            set {
                this.UniqueIdentifierField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcedureBiddersRepliesListDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesList))]
    public class ProcedureBiddersRepliesListDataContractGenerated : Entity {
        
        private ProcedureBiddersRepliesListDetail BiddersListDetailField;
        
        private ProcedureBiddersRepliesListItemCUDListDataContract BiddersRepliesListField;
        
        private System.Nullable<long> ContractNoticeBiddersRepliesListIdField;
        
        private long IdField;

        private System.Nullable<int> ListVersionField;
        
        private ProcedureBiddersRepliesListDetail RepliesListDetailField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProcedureBiddersRepliesListDetail BiddersListDetail {
            get {
                return this.BiddersListDetailField;
            }
            set {
                this.BiddersListDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProcedureBiddersRepliesListItemCUDListDataContract BiddersRepliesList {
            get {
                return this.BiddersRepliesListField;
            }
            set {
                this.BiddersRepliesListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ContractNoticeBiddersRepliesListId {
            get {
                return this.ContractNoticeBiddersRepliesListIdField;
            }
            set {
                this.ContractNoticeBiddersRepliesListIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ListVersion {
            get {
                return this.ListVersionField;
            }
            set {
                this.ListVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProcedureBiddersRepliesListDetail RepliesListDetail {
            get {
                return this.RepliesListDetailField;
            }
            set {
                this.RepliesListDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcedureBiddersRepliesListDetailDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesListDetail))]
    public class ProcedureBiddersRepliesListDetailDataContractGenerated : Entity {
        
        private long IdField;
        
        private System.Nullable<long> ProcedureBiddersRepliesListBiddersListDetailIdField;
        
        private System.Nullable<long> ProcedureBiddersRepliesListRepliesListDetailIdField;
        
        private System.Nullable<System.DateTime> PublishDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ProcedureBiddersRepliesListBiddersListDetailId {
            get {
                return this.ProcedureBiddersRepliesListBiddersListDetailIdField;
            }
            set {
                this.ProcedureBiddersRepliesListBiddersListDetailIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ProcedureBiddersRepliesListRepliesListDetailId {
            get {
                return this.ProcedureBiddersRepliesListRepliesListDetailIdField;
            }
            set {
                this.ProcedureBiddersRepliesListRepliesListDetailIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PublishDate {
            get {
                return this.PublishDateField;
            }
            set {
                this.PublishDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcedureBiddersRepliesListItemUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesListItemUpdate))]
    public class ProcedureBiddersRepliesListItemUpdateDataContractGenerated : Entity {
        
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
        
        private int VersionNumber1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Accepted {
            get {
                return this.AcceptedField;
            }
            set {
                this.AcceptedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ArrivalDateTime {
            get {
                return this.ArrivalDateTimeField;
            }
            set {
                this.ArrivalDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get {
                return this.CompanyCodeField;
            }
            set {
                this.CompanyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                this.CompanyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LotsRepliedTo {
            get {
                return this.LotsRepliedToField;
            }
            set {
                this.LotsRepliedToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PartyUniqueIdentifier {
            get {
                return this.PartyUniqueIdentifierField;
            }
            set {
                this.PartyUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Position {
            get {
                return this.PositionField;
            }
            set {
                this.PositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ProcedureBiddersRepliesListBiddersRepliesListId {
            get {
                return this.ProcedureBiddersRepliesListBiddersRepliesListIdField;
            }
            set {
                this.ProcedureBiddersRepliesListBiddersRepliesListIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AggregationListDataContract ReceivedEnvelopesIds {
            get {
                return this.ReceivedEnvelopesIdsField;
            }
            set {
                this.ReceivedEnvelopesIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReplyReference {
            get {
                return this.ReplyReferenceField;
            }
            set {
                this.ReplyReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReplyUniqueIdentifier {
            get {
                return this.ReplyUniqueIdentifierField;
            }
            set {
                this.ReplyUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract SerializedEnvelopes {
            get {
                return this.SerializedEnvelopesField;
            }
            set {
                this.SerializedEnvelopesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerializedReceipt {
            get {
                return this.SerializedReceiptField;
            }
            set {
                this.SerializedReceiptField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> SubmissionReceiptId {
            get {
                return this.SubmissionReceiptIdField;
            }
            set {
                this.SubmissionReceiptIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SubmissionTypeDataContract> SubmissionType {
            get {
                return this.SubmissionTypeField;
            }
            set {
                this.SubmissionTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcedureBiddersRepliesListItemEnvelopeUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesListItemEnvelopeUpdate))]
    public class ProcedureBiddersRepliesListItemEnvelopeUpdateDataContractGenerated : Entity {
        
        private long IdField;
        
        private string SerializedEnvelopeField;
        
        private int VersionNumber1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerializedEnvelope {
            get {
                return this.SerializedEnvelopeField;
            }
            set {
                this.SerializedEnvelopeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcedureBiddersRepliesListItemEnvelopeCreateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesListItemEnvelopeCreate))]
    public class ProcedureBiddersRepliesListItemEnvelopeCreateDataContractGenerated : Entity {
        
        private long IdField;
        
        private string SerializedEnvelopeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerializedEnvelope {
            get {
                return this.SerializedEnvelopeField;
            }
            set {
                this.SerializedEnvelopeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcedureBiddersRepliesListItemCreateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.ProcedureBiddersRepliesListItemCreate))]
    public class ProcedureBiddersRepliesListItemCreateDataContractGenerated : Entity {
        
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
        public bool Accepted {
            get {
                return this.AcceptedField;
            }
            set {
                this.AcceptedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ArrivalDateTime {
            get {
                return this.ArrivalDateTimeField;
            }
            set {
                this.ArrivalDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get {
                return this.CompanyCodeField;
            }
            set {
                this.CompanyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                this.CompanyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LotsRepliedTo {
            get {
                return this.LotsRepliedToField;
            }
            set {
                this.LotsRepliedToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PartyUniqueIdentifier {
            get {
                return this.PartyUniqueIdentifierField;
            }
            set {
                this.PartyUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Position {
            get {
                return this.PositionField;
            }
            set {
                this.PositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ProcedureBiddersRepliesListBiddersRepliesListId {
            get {
                return this.ProcedureBiddersRepliesListBiddersRepliesListIdField;
            }
            set {
                this.ProcedureBiddersRepliesListBiddersRepliesListIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AggregationListDataContract ReceivedEnvelopesIds {
            get {
                return this.ReceivedEnvelopesIdsField;
            }
            set {
                this.ReceivedEnvelopesIdsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReplyReference {
            get {
                return this.ReplyReferenceField;
            }
            set {
                this.ReplyReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ReplyUniqueIdentifier {
            get {
                return this.ReplyUniqueIdentifierField;
            }
            set {
                this.ReplyUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProcedureBiddersRepliesListItemEnvelopeCUDListDataContract SerializedEnvelopes {
            get {
                return this.SerializedEnvelopesField;
            }
            set {
                this.SerializedEnvelopesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerializedReceipt {
            get {
                return this.SerializedReceiptField;
            }
            set {
                this.SerializedReceiptField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> SubmissionReceiptId {
            get {
                return this.SubmissionReceiptIdField;
            }
            set {
                this.SubmissionReceiptIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SubmissionTypeDataContract> SubmissionType {
            get {
                return this.SubmissionTypeField;
            }
            set {
                this.SubmissionTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetDataContractGener" +
        "ated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.GetContractNoticeCancelDataSupplierSideSimpleQueryResultSet))]
    public class GetContractNoticeCancelDataSupplierSideSimpleQueryResultSetDataContractGenerated : Entity {
        
        private string CancelCompanyNameField;
        
        private System.DateTime CancelDateField;
        
        private string CancelReceiptUniqueIdentifierField;
        
        private string ContractNoticeMarketField;
        
        private string ContractNoticeUniqueIdentifierField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CancelCompanyName {
            get {
                return this.CancelCompanyNameField;
            }
            set {
                this.CancelCompanyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime CancelDate {
            get {
                return this.CancelDateField;
            }
            set {
                this.CancelDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CancelReceiptUniqueIdentifier {
            get {
                return this.CancelReceiptUniqueIdentifierField;
            }
            set {
                this.CancelReceiptUniqueIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContractNoticeMarket {
            get {
                return this.ContractNoticeMarketField;
            }
            set {
                this.ContractNoticeMarketField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContractNoticeUniqueIdentifier {
            get {
                return this.ContractNoticeUniqueIdentifierField;
            }
            set {
                this.ContractNoticeUniqueIdentifierField = value;
            }
        }
    }
}
