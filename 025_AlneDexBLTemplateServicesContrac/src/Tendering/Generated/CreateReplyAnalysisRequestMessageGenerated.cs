/*
 * Body of the create-reply-analysis request, used as the base of the
 * CreateReplyAnalysisRequestMessage wrapper. Twenty MessageBodyMember properties each read and
 * write one private field with no checks, conversion or copying, so whatever a caller assigns is
 * what gets serialized. Five properties hold nested tendering contracts, ten hold strings and five
 * use Nullable<T>, so an unset value stays null instead of taking a default. The constructors only
 * hand a caller or message info to the request base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    /// <summary>
    /// As a WCF message contract, each MessageBodyMember property becomes its own element of the
    /// SOAP body; members without that attribute, such as ExtensionData, are left out of the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateReplyAnalysisRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The five contract-typed fields start null; nothing here creates them, so any part the
        /// caller never assigns stays null when the message is sent.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInboxDataContract _procedureInbox;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseDataContract _openingPhase;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _procedureRequest;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestDataContract _negotiationRequest;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract _originatorParty;
        
        /// <summary>
        /// String fields default to null, and an empty string is stored as is; no property here
        /// trims, validates or tells the two apart.
        /// </summary>
        private string _pPI;
        
        private string _replyUniqueIdentifier;
        
        private string _replyName;
        
        private string _rideUniqueIdentifier;
        
        private string _budgetUniqueIdentifier;
        
        /// <summary>
        /// Nullable fields keep null as a separate state. For example, a request that never sets
        /// IsCounterProposal holds null rather than false, while assigning false gives HasValue
        /// true and Value false.
        /// </summary>
        private System.Nullable<System.DateTime> _replyDeliveryDateTime;
        
        private string _replyReference;
        
        private string _replyAnalysisDocUniqueName;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> _submissionType;
        
        private System.Nullable<bool> _isExternalProposal;
        
        private System.Nullable<bool> _isCounterProposal;
        
        private string _notes;
        
        private string _createdByUserCode;
        
        private System.Nullable<bool> _hiddenReplyAnalysis;
        
        private string _eAuctionThatCreatedThis;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based serialization; it is reached only
        /// through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected and empty: outside code cannot build the request without a caller or message
        /// info, but the derived wrapper can still chain to it.
        /// </summary>
        protected CreateReplyAnalysisRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Hands the caller to the request base unchanged; every body property is still null
        /// afterwards, so the caller must set the ones it needs.
        /// </summary>
        public CreateReplyAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Same as the caller overload but starts from message info; what that info fills in is
        /// decided by the base.
        /// </summary>
        public CreateReplyAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Pass-through accessor: the setter stores the reference it is given without copying, so
        /// later changes to the assigned object show up in this message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInboxDataContract ProcedureInbox {
            get {
                return _procedureInbox;
            }
            set {
                _procedureInbox = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseDataContract OpeningPhase {
            get {
                return _openingPhase;
            }
            set {
                _openingPhase = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract ProcedureRequest {
            get {
                return _procedureRequest;
            }
            set {
                _procedureRequest = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestDataContract NegotiationRequest {
            get {
                return _negotiationRequest;
            }
            set {
                _negotiationRequest = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract OriginatorParty {
            get {
                return _originatorParty;
            }
            set {
                _originatorParty = value;
            }
        }
        
        /// <summary>
        /// Stored exactly as assigned; nothing here checks its format or length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI {
            get {
                return _pPI;
            }
            set {
                _pPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReplyUniqueIdentifier {
            get {
                return _replyUniqueIdentifier;
            }
            set {
                _replyUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReplyName {
            get {
                return _replyName;
            }
            set {
                _replyName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RideUniqueIdentifier {
            get {
                return _rideUniqueIdentifier;
            }
            set {
                _rideUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BudgetUniqueIdentifier {
            get {
                return _budgetUniqueIdentifier;
            }
            set {
                _budgetUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// The setter keeps the value unchanged, including its DateTimeKind, so local, UTC and
        /// unspecified times are all stored as given; null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ReplyDeliveryDateTime {
            get {
                return _replyDeliveryDateTime;
            }
            set {
                _replyDeliveryDateTime = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReplyReference {
            get {
                return _replyReference;
            }
            set {
                _replyReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReplyAnalysisDocUniqueName {
            get {
                return _replyAnalysisDocUniqueName;
            }
            set {
                _replyAnalysisDocUniqueName = value;
            }
        }
        
        /// <summary>
        /// Nullable value type: null means no submission type was assigned, which is distinct from
        /// the type's default value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> SubmissionType {
            get {
                return _submissionType;
            }
            set {
                _submissionType = value;
            }
        }
        
        /// <summary>
        /// Three-state flag holding null, true or false; reading .Value while it is null throws
        /// InvalidOperationException, so check HasValue first.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsExternalProposal {
            get {
                return _isExternalProposal;
            }
            set {
                _isExternalProposal = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCounterProposal {
            get {
                return _isCounterProposal;
            }
            set {
                _isCounterProposal = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Notes {
            get {
                return _notes;
            }
            set {
                _notes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CreatedByUserCode {
            get {
                return _createdByUserCode;
            }
            set {
                _createdByUserCode = value;
            }
        }

        /// <summary>
        /// Same three-state pattern as the proposal flags above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HiddenReplyAnalysis {
            get {
                return _hiddenReplyAnalysis;
            }
            set {
                _hiddenReplyAnalysis = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EAuctionThatCreatedThis {
            get {
                return _eAuctionThatCreatedThis;
            }
            set {
                _eAuctionThatCreatedThis = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject. Lacking MessageBodyMemberAttribute, it is not written
        /// as a body element of this message, and the getter returns null until something assigns
        /// it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
