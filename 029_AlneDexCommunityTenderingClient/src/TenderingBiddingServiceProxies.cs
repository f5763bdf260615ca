namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionDescriptionDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuctionDescription))]
    public class AuctionDescriptionDataContractGenerated : Entity {
        
        private bool AllowEachBidderToKnowTheNumberOfParticipantsField;
        
        private bool AllowEachBidderToViewBestAuctionValueField;
        
        private bool AllowEachBidderToViewOtherParticipantsEvaluationField;
        
        private bool AllowEachBidderToViewOtherParticipantsSubmittedValuesField;
        
        private bool AllowEachBidderToViewTheirCurrentSubmitedValuesField;
        
        private bool AllowEachBidderToViewTheirEvaluationScoreField;
        
        private bool AllowEachBidderToViewTheirRankingPositionField;
        
        private AuctionDescriptionUserAttributeCUDListDataContract AuctionDescriptionUserAttributeField;
        
        private System.Nullable<System.DateTime> AuctionEndDateTimeField;
        
        private AuctionRoundCUDListDataContract AuctionRoundField;
        
        private System.Nullable<System.DateTime> AuctionStartDateTimeField;
        
        private System.Nullable<long> ContractNoticeIdField;
        
        private ExtensionMethodEnumDataContract ExtensionMethodField;
        
        private long IdField;
        
        private bool ManualyInsertedNumberOfRoundsField;
        
        private float MaximumPercentageField;
        
        private float MinimumPercentageField;
        
        private System.Nullable<long> NegotiationRoundNoticeIdField;
        
        private long NumberOfRoundsField;
        
        private string RequestUniqueIdentifierField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToKnowTheNumberOfParticipants {
            get {
                return this.AllowEachBidderToKnowTheNumberOfParticipantsField;
            }
            set {
                this.AllowEachBidderToKnowTheNumberOfParticipantsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewBestAuctionValue {
            get {
                return this.AllowEachBidderToViewBestAuctionValueField;
            }
            set {
                this.AllowEachBidderToViewBestAuctionValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewOtherParticipantsEvaluation {
            get {
                return this.AllowEachBidderToViewOtherParticipantsEvaluationField;
            }
            set {
                this.AllowEachBidderToViewOtherParticipantsEvaluationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewOtherParticipantsSubmittedValues {
            get {
                return this.AllowEachBidderToViewOtherParticipantsSubmittedValuesField;
            }
            set {
                this.AllowEachBidderToViewOtherParticipantsSubmittedValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewTheirCurrentSubmitedValues {
            get {
                return this.AllowEachBidderToViewTheirCurrentSubmitedValuesField;
            }
            set {
                this.AllowEachBidderToViewTheirCurrentSubmitedValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewTheirEvaluationScore {
            get {
                return this.AllowEachBidderToViewTheirEvaluationScoreField;
            }
            set {
                this.AllowEachBidderToViewTheirEvaluationScoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AllowEachBidderToViewTheirRankingPosition {
            get {
                return this.AllowEachBidderToViewTheirRankingPositionField;
            }
            set {
                this.AllowEachBidderToViewTheirRankingPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AuctionDescriptionUserAttributeCUDListDataContract AuctionDescriptionUserAttribute {
            get {
                return this.AuctionDescriptionUserAttributeField;
            }
            set {
                this.AuctionDescriptionUserAttributeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AuctionEndDateTime {
            get {
                return this.AuctionEndDateTimeField;
            }
            set {
                this.AuctionEndDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AuctionRoundCUDListDataContract AuctionRound {
            get {
                return this.AuctionRoundField;
            }
            set {
                this.AuctionRoundField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AuctionStartDateTime {
            get {
                return this.AuctionStartDateTimeField;
            }
            set {
                this.AuctionStartDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ContractNoticeId {
            get {
                return this.ContractNoticeIdField;
            }
            set {
                this.ContractNoticeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ExtensionMethodEnumDataContract ExtensionMethod {
            get {
                return this.ExtensionMethodField;
            }
            set {
                this.ExtensionMethodField = value;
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
        public bool ManualyInsertedNumberOfRounds {
            get {
                return this.ManualyInsertedNumberOfRoundsField;
            }
            set {
                this.ManualyInsertedNumberOfRoundsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public float MaximumPercentage {
            get {
                return this.MaximumPercentageField;
            }
            set {
                this.MaximumPercentageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public float MinimumPercentage {
            get {
                return this.MinimumPercentageField;
            }
            set {
                this.MinimumPercentageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NegotiationRoundNoticeId {
            get {
                return this.NegotiationRoundNoticeIdField;
            }
            set {
                this.NegotiationRoundNoticeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long NumberOfRounds {
            get {
                return this.NumberOfRoundsField;
            }
            set {
                this.NumberOfRoundsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestUniqueIdentifier {
            get {
                return this.RequestUniqueIdentifierField;
            }
            set {
                this.RequestUniqueIdentifierField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfAuctionDescriptionUserAttributeCreateAuctionDescriptionUse" +
        "rAttributeUpdateil7YjzwG", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuctionDescriptionUserAttributeCUDListDataContract))]
    public class CUDListDataContractOfAuctionDescriptionUserAttributeCreateAuctionDescriptionUserAttributeUpdateil7YjzwG : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CustomListDataContractOflong DeletedEntitiesField;
        
        private CustomListDataContractOfAuctionDescriptionUserAttributeUpdatey9LbUzzX ExistingEntitiesField;
        
        private CustomListDataContractOfAuctionDescriptionUserAttributeCreatey9LbUzzX NewEntitiesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOflong DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfAuctionDescriptionUserAttributeUpdatey9LbUzzX ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfAuctionDescriptionUserAttributeCreatey9LbUzzX NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfAuctionRoundCreateAuctionRoundUpdateil7YjzwG", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuctionRoundCUDListDataContract))]
    public class CUDListDataContractOfAuctionRoundCreateAuctionRoundUpdateil7YjzwG : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CustomListDataContractOflong DeletedEntitiesField;
        
        private CustomListDataContractOfAuctionRoundUpdatey9LbUzzX ExistingEntitiesField;
        
        private CustomListDataContractOfAuctionRoundCreatey9LbUzzX NewEntitiesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOflong DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfAuctionRoundUpdatey9LbUzzX ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfAuctionRoundCreatey9LbUzzX NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfFenlalioReceiptAttachmentCreateFenlalioReceiptAttachmentUpdate" +
        "rEAaZklD", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenlalioReceiptAttachmentCUDListDataContract))]
    public class CUDListDataContractOfFenlalioReceiptAttachmentCreateFenlalioReceiptAttachmentUpdaterEAaZklD : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CustomListDataContractOflong DeletedEntitiesField;
        
        private CustomListDataContractOfFenlalioReceiptAttachmentUpdate5Z2gFqHq ExistingEntitiesField;
        
        private CustomListDataContractOfFenlalioReceiptAttachmentCreate5Z2gFqHq NewEntitiesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOflong DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfFenlalioReceiptAttachmentUpdate5Z2gFqHq ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfFenlalioReceiptAttachmentCreate5Z2gFqHq NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfDocumentCreateDocumentUpdateQTQcYq9U", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DocumentCUDListDataContract))]
    public class CUDListDataContractOfDocumentCreateDocumentUpdateQTQcYq9U : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CustomListDataContractOflong DeletedEntitiesField;
        
        private CustomListDataContractOfDocumentUpdateqORuuo0H ExistingEntitiesField;
        
        private CustomListDataContractOfDocumentCreateqORuuo0H NewEntitiesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOflong DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfDocumentUpdateqORuuo0H ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfDocumentCreateqORuuo0H NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfOwnerCreateOwnerUpdatebNyJL9DV", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OwnerCUDListDataContract))]
    public class CUDListDataContractOfOwnerCreateOwnerUpdatebNyJL9DV : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CustomListDataContractOflong DeletedEntitiesField;
        
        private CustomListDataContractOfOwnerUpdatejLLwkENh ExistingEntitiesField;
        
        private CustomListDataContractOfOwnerCreatejLLwkENh NewEntitiesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOflong DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfOwnerUpdatejLLwkENh ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfOwnerCreatejLLwkENh NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
    
    /// <summary>
    /// CustomListDataContractOfFenlalioReceiptAttachmentUpdate5Z2gFqHq
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfFenlalioReceiptAttachmentUpdate5Z2gFqHq", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class CustomListDataContractOfFenlalioReceiptAttachmentUpdate5Z2gFqHq : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool HasMoreEntitiesField;
        
        private FenlalioReceiptAttachmentUpdate[] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMoreEntities {
            get {
                return this.HasMoreEntitiesField;
            }
            set {
                this.HasMoreEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenlalioReceiptAttachmentUpdate[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <summary>
    /// CustomListDataContractOfFenlalioReceiptAttachmentCreate5Z2gFqHq
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfFenlalioReceiptAttachmentCreate5Z2gFqHq", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class CustomListDataContractOfFenlalioReceiptAttachmentCreate5Z2gFqHq : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool HasMoreEntitiesField;
        
        private FenlalioReceiptAttachmentCreate[] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMoreEntities {
            get {
                return this.HasMoreEntitiesField;
            }
            set {
                this.HasMoreEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenlalioReceiptAttachmentCreate[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfSignatureCreateSignatureUpdateQTQcYq9U", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SignatureCUDListDataContract))]
    public class CUDListDataContractOfSignatureCreateSignatureUpdateQTQcYq9U : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private CustomListDataContractOflong DeletedEntitiesField;
        
        private CustomListDataContractOfSignatureUpdateqORuuo0H ExistingEntitiesField;
        
        private CustomListDataContractOfSignatureCreateqORuuo0H NewEntitiesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOflong DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfSignatureUpdateqORuuo0H ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CustomListDataContractOfSignatureCreateqORuuo0H NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }
    
    /// <summary>
    /// CustomListDataContractOfSignatureUpdateqORuuo0H
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfSignatureUpdateqORuuo0H", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class CustomListDataContractOfSignatureUpdateqORuuo0H : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool HasMoreEntitiesField;
        
        private SignatureUpdate[] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMoreEntities {
            get {
                return this.HasMoreEntitiesField;
            }
            set {
                this.HasMoreEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SignatureUpdate[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    /// <summary>
    /// CustomListDataContractOfSignatureCreateqORuuo0H
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfSignatureCreateqORuuo0H", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class CustomListDataContractOfSignatureCreateqORuuo0H : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool HasMoreEntitiesField;
        
        private SignatureCreate[] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMoreEntities {
            get {
                return this.HasMoreEntitiesField;
            }
            set {
                this.HasMoreEntitiesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SignatureCreate[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
}
