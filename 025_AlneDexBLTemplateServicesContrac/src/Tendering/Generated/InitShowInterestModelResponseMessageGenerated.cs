namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using System.ServiceModel;
    
    /// <summary>
    /// Message for Controller ShowInterest action.
    /// </summary>
    [MessageContract()]
    public class InitShowInterestModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// The supplier feedback answer
        /// </summary>
        private string _supplierFeedbackAnswer;
        
        /// <summary>
        /// Indicator whether the supplier feedback answer should be visible in ShowInterest.cshtml page
        /// </summary>
        private System.Nullable<bool> _sendToBuyer;
        
        /// <summary>
        /// Unique indentifier for Dossier
        /// </summary>
        private string _contractNoticeUniqueIdentifier;
        
        /// <summary>
        /// Opportunity Dossier state
        /// </summary>
        private System.Nullable<RelatedPPIStateDataContract> _opportunityDossierInterestState;
        
        /// <summary>
        /// step metadata
        /// </summary>
        private StepMetaDataDataContract _interestStepMetaData;
        
        /// <summary>
        /// Opportunity Dossier unique identifier
        /// </summary>
        private string _interestDossierUniqueIdentifier;
        
        /// <summary>
        /// Message error message.
        /// </summary>
        private string _message;
        
        /// <summary>
        /// The type of the message.
        /// </summary>
        private System.Nullable<int> _messageType;
        
        /// <summary>
        /// True if supplier has awarded tenders
        /// </summary>
        private System.Nullable<bool> _hasOpportunityAccess;
        
        /// <summary>
        /// Indicator whether the message can be sent to buyer or not
        /// </summary>
        private System.Nullable<bool> _sendFeedbackMessage;


        /// <summary>
        /// Property for The supplier feedback answer
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string SupplierFeedbackAnswer
        {
            get
            {
                return _supplierFeedbackAnswer;
            }
            set
            {
                _supplierFeedbackAnswer = value;
            }
        }

        /// <summary>
        /// Property for Indicator whether the supplier feedback answer should be visible in ShowInterest.cshtml page
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> SendToBuyer
        {
            get
            {
                // Null means the service did not decide, which differs from false; the page must
                // not treat a missing value as "hide".
                return _sendToBuyer;
            }
            set
            {
                _sendToBuyer = value;
            }
        }

        /// <summary>
        /// Property for Unique indentifier for Dossier
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string ContractNoticeUniqueIdentifier
        {
            get
            {
                return _contractNoticeUniqueIdentifier;
            }
            set
            {
                _contractNoticeUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Property for Opportunity Dossier state
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<RelatedPPIStateDataContract> OpportunityDossierInterestState
        {
            get
            {
                // Nullable so that "no interest dossier yet" can be sent as null instead of a
                // default enum value that would look like a real state.
                return _opportunityDossierInterestState;
            }
            set
            {
                _opportunityDossierInterestState = value;
            }
        }

        /// <summary>
        /// Property for step metadata
        /// </summary>
        [MessageBodyMemberAttribute()]
        public StepMetaDataDataContract InterestStepMetaData
        {
            get
            {
                // Reference type body member; it may be null when no step applies, and the caller
                // must check before reading from it.
                return _interestStepMetaData;
            }
            set
            {
                _interestStepMetaData = value;
            }
        }

        /// <summary>
        /// Property for Opportunity Dossier unique identifier
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string InterestDossierUniqueIdentifier
        {
            get
            {
                return _interestDossierUniqueIdentifier;
            }
            set
            {
                _interestDossierUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Property for Message error message.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }

        /// <summary>
        /// Property for MessageType The type of the message.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<int> MessageType
        {
            get
            {
                // Plain int with no range check here; the meaning of each value is decided by the
                // code that sets and reads it, so keep both sides in step.
                return _messageType;
            }
            set
            {
                _messageType = value;
            }
        }

        /// <summary>
        /// Property for True if supplier has awarded tenders
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HasOpportunityAccess
        {
            get
            {
                // Three states: true, false, or null when access was not evaluated.
                return _hasOpportunityAccess;
            }
            set
            {
                _hasOpportunityAccess = value;
            }
        }

        /// <summary>
        /// Property for Indicator whether the message can be sent to buyer or not
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> SendFeedbackMessage
        {
            get
            {
                // Null is not the same as false; a consumer that uses GetValueOrDefault gets false
                // for both.
                return _sendFeedbackMessage;
            }
            set
            {
                _sendFeedbackMessage = value;
            }
        }
        /// <summary>
        /// NonSerialized only affects binary formatters; data contract serialization never reads
        /// this attribute, so it has no effect on what is written to the wire.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// No MessageBodyMember attribute here, so a message contract does not write this property
        /// into the body; it only holds unknown data that a serializer handed back.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Returns null until a serializer has stored unknown members; callers must cope
                // with that.
                return this._extensionDataField;
            }
            set
            {
                // Replacing this object drops any unknown members kept from an earlier read, so
                // later writes will not carry them.
                this._extensionDataField = value;
            }
        }
    }
}
