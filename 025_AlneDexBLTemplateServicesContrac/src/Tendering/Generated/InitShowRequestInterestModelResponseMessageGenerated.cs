namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using System.ServiceModel;
    
    /// <summary>
    /// Message for Controller ShowRequestInterest action.
    /// </summary>
    [MessageContract()]
    public class InitShowRequestInterestModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// The supplier feedback answer
        /// </summary>
        private string _supplierFeedbackAnswer;
        
        /// <summary>
        /// Unique indentifier for Dossier
        /// </summary>
        private string _contractNoticeUniqueIdentifier;
        
        /// <summary>
        /// Request state
        /// </summary>
        private System.Nullable<RelatedPPIStateDataContract> _opportunityDossierInterestState;
        
        /// <summary>
        /// step metadata
        /// </summary>
        private StepMetaDataDataContract _interestStepMetaData;
        
        /// <summary>
        /// Request unique identifier
        /// </summary>
        private string _interestDossierUniqueIdentifier;
        
        /// <summary>
        /// Message error message.
        /// </summary>
        private string _message;
        
        /// <summary>
        /// True if supplier has awarded tenders
        /// </summary>
        private System.Nullable<bool> _hasOpportunityAccess;
        
        /// <summary>
        /// Indicator whether the message can be sent to buyer or not
        /// </summary>
        private System.Nullable<bool> _sendFeedbackMessage;
        /// <summary>
        /// Kept out of the message body; this class only stores unknown members that a serializer
        /// supplies.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;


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
        /// Property for Request state
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<RelatedPPIStateDataContract> OpportunityDossierInterestState
        {
            get
            {
                // Same nullable state type as the ShowInterest response, so the two pages can
                // share state handling; null means no request dossier exists.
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
                // May be null; check before use.
                return _interestStepMetaData;
            }
            set
            {
                _interestStepMetaData = value;
            }
        }

        /// <summary>
        /// Property for Request unique identifier
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string InterestDossierUniqueIdentifier
        {
            get
            {
                // Null or empty when no request dossier has been created yet.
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
                // Free text for the page; no error code travels with it in this response, unlike
                // the ShowInterest response.
                return _message;
            }
            set
            {
                _message = value;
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
                // Null means access was not evaluated, which differs from false.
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
                // A tri-state flag; read it with HasValue before acting on it.
                return _sendFeedbackMessage;
            }
            set
            {
                _sendFeedbackMessage = value;
            }
        }
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Null unless a serializer stored unknown members.
                return this._extensionDataField;
            }
            set
            {
                // Replacing this drops unknown members read earlier.
                this._extensionDataField = value;
            }
        }
    }
}
