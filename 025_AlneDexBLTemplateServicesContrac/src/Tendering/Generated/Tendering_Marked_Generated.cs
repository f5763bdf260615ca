/*
 * Pairs of WCF message contracts, one request and one response per tendering operation, carry each
 * call's data as get/set properties over private fields, with no validation, copying or other
 * logic. Request types derive from RequestMessageDataContract, and outside code can build them
 * only through an IRequestCaller or a RequestMessageInfo, which the constructors pass unchanged to
 * the base. Response types derive from ResponseMessageDataContract and have a public parameterless
 * constructor. Every type implements IExtensibleDataObject through a private extension data field,
 * and no state is shared between types.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request for toggling an attestation document: it names a procedure request, optionally an
    /// amendment, the attestation and three flags. Every property stores and returns its value as
    /// given, so any rule tying IsRequestAmendment to RequestAmendmentUniqueIdentifier, or
    /// AttestationType to RequestAttestation, is not checked in this type.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ToggleAttestationDocumentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// NonSerializedAttribute keeps this field out of formatter-based serialization. Because
        /// ExtensionData has no MessageBodyMemberAttribute, it is also not written as a part of the
        /// message body.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// A plain string with no format check; it is null until a caller sets it.
        /// </summary>
        private string _procedureRequestUniqueIdentifer;
        /// <summary>
        /// This field is independent of _isRequestAmendment, so a caller can set either one without
        /// the other and nothing here reconciles them.
        /// </summary>
        private string _requestAmendmentUniqueIdentifier;
        /// <summary>
        /// Being nullable, this flag can carry three states: true, false, or null when not given.
        /// _hasParentDocument below is a plain bool and reads false whenever it was never set.
        /// </summary>
        private global::System.Nullable<bool> _isRequestAmendment;
        private bool _hasParentDocument;
        /// <summary>
        /// Null here means no attestation type was supplied, which is distinct from every member of
        /// the enum.
        /// </summary>
        private global::System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AttestationDocumentTypeDataContract> _attestationType;
        /// <summary>
        /// The setter keeps the caller's reference, so later changes to that object by the caller
        /// show through this message.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract _requestAttestation;
        /// <summary>
        /// Like _isRequestAmendment, null lets the message say nothing about this flag instead of
        /// forcing false.
        /// </summary>
        private global::System.Nullable<bool> _ignoreRemove;
        /// <summary>
        /// The protected parameterless constructor chains implicitly to the base parameterless
        /// constructor, so code outside the type hierarchy must use one of the two public overloads
        /// below.
        /// </summary>
        protected ToggleAttestationDocumentRequestMessageGenerated()
        {
        }
        /// <summary>
        /// Only the caller reaches the base constructor. Every body member starts at its default:
        /// null for strings, references and nullables, and false for HasParentDocument.
        /// </summary>
        public ToggleAttestationDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        /// <summary>
        /// Same as the IRequestCaller overload, except that the base is built from a
        /// RequestMessageInfo. No body member is set from it here.
        /// </summary>
        public ToggleAttestationDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        /// <summary>
        /// MessageBodyMemberAttribute with no Name puts this value in the message body under the
        /// property's own name, so renaming the property changes the wire format.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureRequestUniqueIdentifer
        {
            get
            {
                return _procedureRequestUniqueIdentifer;
            }
            set
            {
                _procedureRequestUniqueIdentifer = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestAmendmentUniqueIdentifier
        {
            get
            {
                return _requestAmendmentUniqueIdentifier;
            }
            set
            {
                _requestAmendmentUniqueIdentifier = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> IsRequestAmendment
        {
            get
            {
                return _isRequestAmendment;
            }
            set
            {
                _isRequestAmendment = value;
            }
        }
        /// <summary>
        /// A non-nullable bool, so a request that never sets it sends false rather than leaving the
        /// value out.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasParentDocument
        {
            get
            {
                return _hasParentDocument;
            }
            set
            {
                _hasParentDocument = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AttestationDocumentTypeDataContract> AttestationType
        {
            get
            {
                return _attestationType;
            }
            set
            {
                _attestationType = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract RequestAttestation
        {
            get
            {
                return _requestAttestation;
            }
            set
            {
                _requestAttestation = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> IgnoreRemove
        {
            get
            {
                return _ignoreRemove;
            }
            set
            {
                _ignoreRemove = value;
            }
        }
        /// <summary>
        /// This property satisfies IExtensibleDataObject. It reads and replaces the private field
        /// with no check, so whatever object is assigned stays until it is replaced.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// Response to the attestation toggle. It has separate slots for a created document, an
    /// existing document and a removed id, and nothing here forces exactly one to be filled.
    /// Readers should check each reference and RemovedId for null.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ToggleAttestationDocumentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// A plain bool, so a response that is never filled in reads false.
        /// </summary>
        private bool _success;
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract _createdAttestationDocument;
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract _existingAttestationDocument;
        /// <summary>
        /// A nullable long: null means no removed id was reported, which differs from any numeric
        /// id including zero.
        /// </summary>
        private global::System.Nullable<long> _removedId;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract CreatedAttestationDocument
        {
            get
            {
                return _createdAttestationDocument;
            }
            set
            {
                _createdAttestationDocument = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract ExistingAttestationDocument
        {
            get
            {
                return _existingAttestationDocument;
            }
            set
            {
                _existingAttestationDocument = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<long> RemovedId
        {
            get
            {
                return _removedId;
            }
            set
            {
                _removedId = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        /// <summary>
        /// The only constructor is public and parameterless, and it leaves every body member at its
        /// default.
        /// </summary>
        public ToggleAttestationDocumentResponseMessageGenerated()
        {
        }
    }
    /// <summary>
    /// Request to undo the cancellation of a contract document amendment. ContractDocumentId is a
    /// non-nullable long, so a request that never sets it carries 0, and a missing id cannot be
    /// told apart from an explicit 0.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UndoCancelContractDocumentAmendmentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string _requestAmendmentUniqueIdentifier;
        private long _contractDocumentId;
        /// <summary>
        /// Protected, as in the other requests, so a caller must supply an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected UndoCancelContractDocumentAmendmentRequestMessageGenerated()
        {
        }
        public UndoCancelContractDocumentAmendmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public UndoCancelContractDocumentAmendmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        /// <summary>
        /// A string with no check; null and empty both pass through unchanged.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestAmendmentUniqueIdentifier
        {
            get
            {
                return _requestAmendmentUniqueIdentifier;
            }
            set
            {
                _requestAmendmentUniqueIdentifier = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long ContractDocumentId
        {
            get
            {
                return _contractDocumentId;
            }
            set
            {
                _contractDocumentId = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// Its only body member is Success, which reads false until it is set. No other detail of the
    /// outcome travels in this message.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UndoCancelContractDocumentAmendmentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private bool _success;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        public UndoCancelContractDocumentAmendmentResponseMessageGenerated()
        {
        }
    }
    /// <summary>
    /// Same shape as the contract-document request, but it carries WarrantyDocumentId. The id is
    /// again a plain long that reads 0 when unset.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UndoCancelWarrantyDocumentAmendmentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string _requestAmendmentUniqueIdentifier;
        private long _warrantyDocumentId;
        protected UndoCancelWarrantyDocumentAmendmentRequestMessageGenerated()
        {
        }
        public UndoCancelWarrantyDocumentAmendmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public UndoCancelWarrantyDocumentAmendmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestAmendmentUniqueIdentifier
        {
            get
            {
                return _requestAmendmentUniqueIdentifier;
            }
            set
            {
                _requestAmendmentUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Unlike the nullable ids in the questionnaire requests, this id always has a value on the
        /// wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long WarrantyDocumentId
        {
            get
            {
                return _warrantyDocumentId;
            }
            set
            {
                _warrantyDocumentId = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// Like the contract-document response, it carries only a Success flag, and that flag reads
    /// false by default.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UndoCancelWarrantyDocumentAmendmentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private bool _success;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        public UndoCancelWarrantyDocumentAmendmentResponseMessageGenerated()
        {
        }
    }
    /// <summary>
    /// Request to unlock a negotiation reply questionnaire. Its one body member is a nullable id,
    /// so the request can be sent with no id at all and nothing here rejects that.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UnlockNegotiationReplyQuestionnaireRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// Null means no id was given, which differs from 0.
        /// </summary>
        private global::System.Nullable<long> _negotiationReplyId;
        protected UnlockNegotiationReplyQuestionnaireRequestMessageGenerated()
        {
        }
        public UnlockNegotiationReplyQuestionnaireRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public UnlockNegotiationReplyQuestionnaireRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<long> NegotiationReplyId
        {
            get
            {
                return _negotiationReplyId;
            }
            set
            {
                _negotiationReplyId = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// Response to the negotiation questionnaire unlock. Besides Success it returns the list of
    /// ReplyEnvelopeItemDocDataContract entries it reports as updated, and an int version number.
    /// The list reference is null until assigned.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UnlockNegotiationReplyQuestionnaireResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private bool _success;
        /// <summary>
        /// The getter returns the stored list reference itself, so changes made through it change
        /// this message.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocDataContract> _replyEnvelopeItemDocsUpdated;
        /// <summary>
        /// A plain int that reads 0 when the response never sets it.
        /// </summary>
        private int _negotiationReplyDataVersionNumber;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocDataContract> ReplyEnvelopeItemDocsUpdated
        {
            get
            {
                return _replyEnvelopeItemDocsUpdated;
            }
            set
            {
                _replyEnvelopeItemDocsUpdated = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int NegotiationReplyDataVersionNumber
        {
            get
            {
                return _negotiationReplyDataVersionNumber;
            }
            set
            {
                _negotiationReplyDataVersionNumber = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        public UnlockNegotiationReplyQuestionnaireResponseMessageGenerated()
        {
        }
    }
    /// <summary>
    /// Request to unlock a reply questionnaire. It has the same shape as the negotiation variant,
    /// but its nullable id is named ReplyId.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UnlockReplyQuestionnaireRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private global::System.Nullable<long> _replyId;
        protected UnlockReplyQuestionnaireRequestMessageGenerated()
        {
        }
        public UnlockReplyQuestionnaireRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public UnlockReplyQuestionnaireRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<long> ReplyId
        {
            get
            {
                return _replyId;
            }
            set
            {
                _replyId = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// Same members as the negotiation questionnaire response, except that the version number is
    /// exposed as ReplyDataVersioNumber. That spelling is the body member name on the wire, so it
    /// must match on both ends.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UnlockReplyQuestionnaireResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private bool _success;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocDataContract> _replyEnvelopeItemDocsUpdated;
        /// <summary>
        /// Reads 0 until set.
        /// </summary>
        private int _replyDataVersioNumber;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocDataContract> ReplyEnvelopeItemDocsUpdated
        {
            get
            {
                return _replyEnvelopeItemDocsUpdated;
            }
            set
            {
                _replyEnvelopeItemDocsUpdated = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int ReplyDataVersioNumber
        {
            get
            {
                return _replyDataVersioNumber;
            }
            set
            {
                _replyDataVersioNumber = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        public UnlockReplyQuestionnaireResponseMessageGenerated()
        {
        }
    }
    /// <summary>
    /// Request to unsuspend a procedure request. It carries the current step as a
    /// StepMetaDataDataContract reference and a string identifier, and both stay null unless the
    /// caller assigns them.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UnsuspendProcedureRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        private string _uniqueIdentifier;
        protected UnsuspendProcedureRequestRequestMessageGenerated()
        {
        }
        public UnsuspendProcedureRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public UnsuspendProcedureRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return _currentStep;
            }
            set
            {
                _currentStep = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            set
            {
                _uniqueIdentifier = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// Response to the unsuspend call. Unlike the other responses here it has no Success flag;
    /// instead it returns a target step, a redirect flag, an error message, an optional base state
    /// and a state label, none of which are tied together by this type.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UnsuspendProcedureRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        /// <summary>
        /// A reference that stays null unless the service fills it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        /// <summary>
        /// When true, the caller should move to DorviFen. When false, DorviFen is not guaranteed to
        /// be meaningful.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        /// <summary>
        /// A plain string; whether it is null, empty or set is the only signal of an error that
        /// this type itself offers.
        /// </summary>
        private string _errorMessage;
        /// <summary>
        /// Nullable enum: null means no base state was reported.
        /// </summary>
        private global::System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract> _baseState;
        /// <summary>
        /// Free text with no link enforced to BaseState.
        /// </summary>
        private string _stateLabel;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get
            {
                return _dorviFen;
            }
            set
            {
                _dorviFen = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool NeedsRedirectToDorviFen
        {
            get
            {
                return _needsRedirectToDorviFen;
            }
            set
            {
                _needsRedirectToDorviFen = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract> BaseState
        {
            get
            {
                return _baseState;
            }
            set
            {
                _baseState = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string StateLabel
        {
            get
            {
                return _stateLabel;
            }
            set
            {
                _stateLabel = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        public UnsuspendProcedureRequestResponseMessageGenerated()
        {
        }
    }
    /// <summary>
    /// Request to update all waiting assessment states in a phase. PhaseId is a non-nullable long
    /// and both state values are non-nullable enums, so an unset request still sends 0 for the
    /// phase and each enum's default value.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UpdateAllWaitingAssessmentStateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private long _phaseId;
        /// <summary>
        /// Holds a AssessmentStateDataContract value that is always present on the wire, unlike the
        /// nullable enums in other requests.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.AssessmentStateDataContract _assessmentState;
        /// <summary>
        /// A second, separate state value of type LotAssessmentStateEnumDataContract. The two state
        /// fields are set independently and nothing here keeps them consistent.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.LotAssessmentStateEnumDataContract _lotAssessmentState;
        protected UpdateAllWaitingAssessmentStateRequestMessageGenerated()
        {
        }
        public UpdateAllWaitingAssessmentStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public UpdateAllWaitingAssessmentStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long PhaseId
        {
            get
            {
                return _phaseId;
            }
            set
            {
                _phaseId = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AssessmentStateDataContract AssessmentState
        {
            get
            {
                return _assessmentState;
            }
            set
            {
                _assessmentState = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.LotAssessmentStateEnumDataContract LotAssessmentState
        {
            get
            {
                return _lotAssessmentState;
            }
            set
            {
                _lotAssessmentState = value;
            }
        }
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
    /// <summary>
    /// Response to the bulk assessment-state update. It reports Success, a LinesUpdated flag and a
    /// dictionary of changed envelope and phase ids. Both bools read false until set.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class UpdateAllWaitingAssessmentStateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private bool _success;
        private bool _linesUpdated;
        /// <summary>
        /// Dictionary&lt;long, long&gt; allows each key at most once, so a key cannot map to two
        /// values. The field is null until assigned, and the getter hands out the live dictionary.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<long, long> _otherEnvelopeIdPhaseIdChanged;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool LinesUpdated
        {
            get
            {
                return _linesUpdated;
            }
            set
            {
                _linesUpdated = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Collections.Generic.Dictionary<long, long> OtherEnvelopeIdPhaseIdChanged
        {
            get
            {
                return _otherEnvelopeIdPhaseIdChanged;
            }
            set
            {
                _otherEnvelopeIdPhaseIdChanged = value;
            }
        }
        /// <summary>
        /// Like every ExtensionData property in this namespace, it simply gets and sets the private
        /// field.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        /// <summary>
        /// Public and parameterless; Success and LinesUpdated start false and the dictionary starts
        /// null.
        /// </summary>
        public UpdateAllWaitingAssessmentStateResponseMessageGenerated()
        {
        }
    }
}
