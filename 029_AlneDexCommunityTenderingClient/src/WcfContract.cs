#pragma warning disable 1591

namespace AlneDex.Community.Tendering.Client {
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DocumentCreate))]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentCreateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DocumentCreateDataContractGenerated : Entity {
        
        private string AdditionalInformationField;
        
        private string DescriptionField;
        
        private System.Nullable<long> DocumentReceiverDocumentIdField;
        
        private System.Nullable<long> EnvelopeDocumentsIdField;
        
        private File FileField;
        
        private string FileIdField;
        
        private bool HasEmbeddedSignatureField;
        
        private bool HasSerializedContentField;
        
        private long IdField;
        
        private bool IsCompressedField;
        
        private System.Nullable<bool> IsConfidentialField;
        
        private bool IsEncryptedField;
        
        private bool IsExternallyEncryptedField;
        
        private bool IsSignedField;
        
        private string KeyLocationField;
        
        private System.Nullable<long> MessageAttachmentsIdField;
        
        private System.Nullable<long> MessageSignedMessageIdField;
        
        private string NameField;
        
        private System.Nullable<int> OrderNumberField;
        
        private OwnerCUDListDataContract OwnersField;
        
        private System.Nullable<DocumentPrivacyStateDataContract> PrivacyStateField;
        
        private SignatureCUDListDataContract SignaturesField;
        
        private long SizeField;
        
        private DocumentStateDataContract StateField;
        
        private System.Nullable<bool> SubmissionAlsoInPaperField;
        
        private TagCUDListDataContract TagsField;
        
        private string TypeField;
        
        private string UniqueIdentifierField;
        
        private System.DateTime UploadedDateTimeField;
        
        private System.Nullable<long> FenlalioReceiptDocumentsIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalInformation {
            get {
                return this.AdditionalInformationField;
            }
            set {
                this.AdditionalInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DocumentReceiverDocumentId {
            get {
                return this.DocumentReceiverDocumentIdField;
            }
            set {
                this.DocumentReceiverDocumentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EnvelopeDocumentsId {
            get {
                return this.EnvelopeDocumentsIdField;
            }
            set {
                this.EnvelopeDocumentsIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public File File {
            get {
                return this.FileField;
            }
            set {
                this.FileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FileId {
            get {
                return this.FileIdField;
            }
            set {
                this.FileIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasEmbeddedSignature {
            get {
                return this.HasEmbeddedSignatureField;
            }
            set {
                this.HasEmbeddedSignatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasSerializedContent {
            get {
                return this.HasSerializedContentField;
            }
            set {
                this.HasSerializedContentField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsCompressed {
            get {
                return this.IsCompressedField;
            }
            set {
                this.IsCompressedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsConfidential {
            get {
                return this.IsConfidentialField;
            }
            set {
                this.IsConfidentialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsEncrypted {
            get {
                return this.IsEncryptedField;
            }
            set {
                this.IsEncryptedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsExternallyEncrypted {
            get {
                return this.IsExternallyEncryptedField;
            }
            set {
                this.IsExternallyEncryptedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsSigned {
            get {
                return this.IsSignedField;
            }
            set {
                this.IsSignedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string KeyLocation {
            get {
                return this.KeyLocationField;
            }
            set {
                this.KeyLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MessageAttachmentsId {
            get {
                return this.MessageAttachmentsIdField;
            }
            set {
                this.MessageAttachmentsIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MessageSignedMessageId {
            get {
                return this.MessageSignedMessageIdField;
            }
            set {
                this.MessageSignedMessageIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                this.OrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OwnerCUDListDataContract Owners {
            get {
                return this.OwnersField;
            }
            set {
                this.OwnersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DocumentPrivacyStateDataContract> PrivacyState {
            get {
                return this.PrivacyStateField;
            }
            set {
                this.PrivacyStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SignatureCUDListDataContract Signatures {
            get {
                return this.SignaturesField;
            }
            set {
                this.SignaturesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Size {
            get {
                return this.SizeField;
            }
            set {
                this.SizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DocumentStateDataContract State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SubmissionAlsoInPaper {
            get {
                return this.SubmissionAlsoInPaperField;
            }
            set {
                this.SubmissionAlsoInPaperField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TagCUDListDataContract Tags {
            get {
                return this.TagsField;
            }
            set {
                this.TagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime UploadedDateTime {
            get {
                return this.UploadedDateTimeField;
            }
            set {
                this.UploadedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FenlalioReceiptDocumentsId {
            get {
                return this.FenlalioReceiptDocumentsIdField;
            }
            set {
                this.FenlalioReceiptDocumentsIdField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Document))]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DocumentDataContractGenerated : Entity {
        
        private string AdditionalInformationField;
        
        private string DescriptionField;
        
        private System.Nullable<long> DocumentReceiverDocumentIdField;
        
        private System.Nullable<long> EnvelopeDocumentsIdField;
        
        private File FileField;
        
        private string FileIdField;
        
        private bool HasEmbeddedSignatureField;
        
        private bool HasSerializedContentField;
        
        private long IdField;
        
        private bool IsCompressedField;
        
        private System.Nullable<bool> IsConfidentialField;
        
        private bool IsEncryptedField;
        
        private bool IsExternallyEncryptedField;
        
        private bool IsSignedField;
        
        private string KeyLocationField;
        
        private System.Nullable<long> MessageAttachmentsIdField;
        
        private System.Nullable<long> MessageSignedMessageIdField;
        
        private string NameField;
        
        private System.Nullable<int> OrderNumberField;
        
        private OwnerCUDListDataContract OwnersField;
        
        private System.Nullable<DocumentPrivacyStateDataContract> PrivacyStateField;
        
        private SignatureCUDListDataContract SignaturesField;
        
        private long SizeField;
        
        private DocumentStateDataContract StateField;
        
        private System.Nullable<bool> SubmissionAlsoInPaperField;
        
        private TagCUDListDataContract TagsField;
        
        private string TypeField;
        
        private string UniqueIdentifierField;
        
        private System.DateTime UploadedDateTimeField;
        
        private System.Nullable<long> FenlalioReceiptDocumentsIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalInformation {
            get {
                return this.AdditionalInformationField;
            }
            set {
                this.AdditionalInformationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DocumentReceiverDocumentId {
            get {
                return this.DocumentReceiverDocumentIdField;
            }
            set {
                this.DocumentReceiverDocumentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EnvelopeDocumentsId {
            get {
                return this.EnvelopeDocumentsIdField;
            }
            set {
                this.EnvelopeDocumentsIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public File File {
            get {
                return this.FileField;
            }
            set {
                this.FileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FileId {
            get {
                return this.FileIdField;
            }
            set {
                this.FileIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasEmbeddedSignature {
            get {
                return this.HasEmbeddedSignatureField;
            }
            set {
                this.HasEmbeddedSignatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasSerializedContent {
            get {
                return this.HasSerializedContentField;
            }
            set {
                this.HasSerializedContentField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsCompressed {
            get {
                return this.IsCompressedField;
            }
            set {
                this.IsCompressedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsConfidential {
            get {
                return this.IsConfidentialField;
            }
            set {
                this.IsConfidentialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsEncrypted {
            get {
                return this.IsEncryptedField;
            }
            set {
                this.IsEncryptedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsExternallyEncrypted {
            get {
                return this.IsExternallyEncryptedField;
            }
            set {
                this.IsExternallyEncryptedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsSigned {
            get {
                return this.IsSignedField;
            }
            set {
                this.IsSignedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string KeyLocation {
            get {
                return this.KeyLocationField;
            }
            set {
                this.KeyLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MessageAttachmentsId {
            get {
                return this.MessageAttachmentsIdField;
            }
            set {
                this.MessageAttachmentsIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MessageSignedMessageId {
            get {
                return this.MessageSignedMessageIdField;
            }
            set {
                this.MessageSignedMessageIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                this.OrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OwnerCUDListDataContract Owners {
            get {
                return this.OwnersField;
            }
            set {
                this.OwnersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DocumentPrivacyStateDataContract> PrivacyState {
            get {
                return this.PrivacyStateField;
            }
            set {
                this.PrivacyStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SignatureCUDListDataContract Signatures {
            get {
                return this.SignaturesField;
            }
            set {
                this.SignaturesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Size {
            get {
                return this.SizeField;
            }
            set {
                this.SizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DocumentStateDataContract State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SubmissionAlsoInPaper {
            get {
                return this.SubmissionAlsoInPaperField;
            }
            set {
                this.SubmissionAlsoInPaperField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TagCUDListDataContract Tags {
            get {
                return this.TagsField;
            }
            set {
                this.TagsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime UploadedDateTime {
            get {
                return this.UploadedDateTimeField;
            }
            set {
                this.UploadedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FenlalioReceiptDocumentsId {
            get {
                return this.FenlalioReceiptDocumentsIdField;
            }
            set {
                this.FenlalioReceiptDocumentsIdField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Categorization))]
    [System.Runtime.Serialization.DataContractAttribute(Name="CategorizationDataContractGenerated", Namespace="http://www.alnedex.pt/commonbusiness/Categories")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CategorizationDataContractGenerated : Entity {
        
        private CategorizationItemCUDListDataContract ComplexNodesField;
        
        private long IdField;
        
        private bool IsSelectedField;
        
        private CategorizationItemCUDListDataContract ItemsField;
        
        private string MetaModelUniqueNameField;
        
        private CategorizationItemCUDListDataContract MultipleNodesField;
        
        private CategorizationItemCUDListDataContract SimpleNodesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract ComplexNodes {
            get {
                return this.ComplexNodesField;
            }
            set {
                this.ComplexNodesField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsSelected {
            get {
                return this.IsSelectedField;
            }
            set {
                this.IsSelectedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MetaModelUniqueName {
            get {
                return this.MetaModelUniqueNameField;
            }
            set {
                this.MetaModelUniqueNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract MultipleNodes {
            get {
                return this.MultipleNodesField;
            }
            set {
                this.MultipleNodesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract SimpleNodes {
            get {
                return this.SimpleNodesField;
            }
            set {
                this.SimpleNodesField = value;
            }
        }
    }

    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CategorizationItemUpdate))]
    [System.Runtime.Serialization.DataContractAttribute(Name="CategorizationItemUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/commonbusiness/Categories")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CategorizationItemUpdateDataContractGenerated : Entity {
        
        private System.Nullable<long> CategorizationItemItemsIdField;
        
        private System.Nullable<long> CategorizationItemsIdField;
        
        private string CategoryRefDataCodeField;
        
        private string CategoryRefDataDescriptionField;
        
        private string CategoryRefDataNormField;
        
        private string CategoryRefDataVersionField;
        
        private string CategoryTypeRefDataCodeField;
        
        private CategorizationItemCUDListDataContract ComplexNodesField;
        
        private long IdField;
        
        private string IdentifierField;
        
        private bool IsMainField;
        
        private bool IsSelectedField;
        
        private string ItemLabelField;
        
        private CategorizationItemCUDListDataContract ItemsField;
        
        private CategorizationItemCUDListDataContract MultipleNodesField;
        
        private CategorizationItemCUDListDataContract SimpleNodesField;
        
        private CategorizationItemTypeDataContract TypeField;

        private int VersionNumber1Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CategorizationItemItemsId {
            get {
                return this.CategorizationItemItemsIdField;
            }
            set {
                this.CategorizationItemItemsIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CategorizationItemsId {
            get {
                return this.CategorizationItemsIdField;
            }
            set {
                this.CategorizationItemsIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryRefDataCode {
            get {
                return this.CategoryRefDataCodeField;
            }
            set {
                this.CategoryRefDataCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryRefDataDescription {
            get {
                return this.CategoryRefDataDescriptionField;
            }
            set {
                this.CategoryRefDataDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryRefDataNorm {
            get {
                return this.CategoryRefDataNormField;
            }
            set {
                this.CategoryRefDataNormField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryRefDataVersion {
            get {
                return this.CategoryRefDataVersionField;
            }
            set {
                this.CategoryRefDataVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryTypeRefDataCode {
            get {
                return this.CategoryTypeRefDataCodeField;
            }
            set {
                this.CategoryTypeRefDataCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract ComplexNodes {
            get {
                return this.ComplexNodesField;
            }
            set {
                this.ComplexNodesField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Identifier {
            get {
                return this.IdentifierField;
            }
            set {
                this.IdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsMain {
            get {
                return this.IsMainField;
            }
            set {
                this.IsMainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsSelected {
            get {
                return this.IsSelectedField;
            }
            set {
                this.IsSelectedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemLabel {
            get {
                return this.ItemLabelField;
            }
            set {
                this.ItemLabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract MultipleNodes {
            get {
                return this.MultipleNodesField;
            }
            set {
                this.MultipleNodesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract SimpleNodes {
            get {
                return this.SimpleNodesField;
            }
            set {
                this.SimpleNodesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CategorizationItemTypeDataContract Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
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
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CategorizationItemCreate))]
    [System.Runtime.Serialization.DataContractAttribute(Name="CategorizationItemCreateDataContractGenerated", Namespace="http://www.alnedex.pt/commonbusiness/Categories")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CategorizationItemCreateDataContractGenerated : Entity {
        
        private System.Nullable<long> CategorizationItemItemsIdField;
        
        private System.Nullable<long> CategorizationItemsIdField;
        
        private string CategoryRefDataCodeField;
        
        private string CategoryRefDataDescriptionField;
        
        private string CategoryRefDataNormField;
        
        private string CategoryRefDataVersionField;
        
        private string CategoryTypeRefDataCodeField;
        
        private CategorizationItemCUDListDataContract ComplexNodesField;
        
        private long IdField;
        
        private string IdentifierField;
        
        private bool IsMainField;
        
        private bool IsSelectedField;
        
        private string ItemLabelField;
        
        private CategorizationItemCUDListDataContract ItemsField;
        
        private CategorizationItemCUDListDataContract MultipleNodesField;
        
        private CategorizationItemCUDListDataContract SimpleNodesField;
        
        private CategorizationItemTypeDataContract TypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CategorizationItemItemsId {
            get {
                return this.CategorizationItemItemsIdField;
            }
            set {
                this.CategorizationItemItemsIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CategorizationItemsId {
            get {
                return this.CategorizationItemsIdField;
            }
            set {
                this.CategorizationItemsIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryRefDataCode {
            get {
                return this.CategoryRefDataCodeField;
            }
            set {
                this.CategoryRefDataCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryRefDataDescription {
            get {
                return this.CategoryRefDataDescriptionField;
            }
            set {
                this.CategoryRefDataDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryRefDataNorm {
            get {
                return this.CategoryRefDataNormField;
            }
            set {
                this.CategoryRefDataNormField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryRefDataVersion {
            get {
                return this.CategoryRefDataVersionField;
            }
            set {
                this.CategoryRefDataVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryTypeRefDataCode {
            get {
                return this.CategoryTypeRefDataCodeField;
            }
            set {
                this.CategoryTypeRefDataCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract ComplexNodes {
            get {
                return this.ComplexNodesField;
            }
            set {
                this.ComplexNodesField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Identifier {
            get {
                return this.IdentifierField;
            }
            set {
                this.IdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsMain {
            get {
                return this.IsMainField;
            }
            set {
                this.IsMainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsSelected {
            get {
                return this.IsSelectedField;
            }
            set {
                this.IsSelectedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemLabel {
            get {
                return this.ItemLabelField;
            }
            set {
                this.ItemLabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract MultipleNodes {
            get {
                return this.MultipleNodesField;
            }
            set {
                this.MultipleNodesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CategorizationItemCUDListDataContract SimpleNodes {
            get {
                return this.SimpleNodesField;
            }
            set {
                this.SimpleNodesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CategorizationItemTypeDataContract Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
    }
}

#pragma warning restore 1591
