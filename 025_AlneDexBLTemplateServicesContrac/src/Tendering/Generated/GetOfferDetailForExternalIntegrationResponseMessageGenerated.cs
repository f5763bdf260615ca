/*
 * Defines the SOAP response body that returns one offer for an external integration, together with
 * a success flag and error details. Each value sits in a private field behind a plain get/set
 * property with no checks, so a service fills the properties and the message serializer writes
 * every property marked as a body member. No constructor is declared, so the implicit public
 * parameterless one leaves Offer, StackTrace, ErrorMessages, ErrorMessagesAdditional and ErrorCode
 * null and Success false until they are set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Services.Marketplace.Contracts.Community;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    /// <summary>
    /// MessageContract makes this class the whole SOAP message, and each MessageBodyMember property
    /// below becomes one element of its body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOfferDetailForExternalIntegrationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ConnectOfferExternalIntegrationDataContract _offer;
        
        /// <summary>
        /// A bool, so it reads as false unless a caller sets it explicitly.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Stored as given; the setter does no trimming, length check or null check.
        /// </summary>
        private string _stackTrace;
        
        /// <summary>
        /// Nullable, so a response can carry no error code at all, and null is the starting value.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ExternalIntegrationErrorCodesDataContract? _errorCode;
        
        /// <summary>
        /// Stays null, not empty, unless assigned, so readers should check for null before
        /// iterating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _errorMessages;
        
        /// <summary>
        /// Kept as a separate list from ErrorMessages; nothing here relates or merges the two.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _errorMessagesAdditional;
        
        /// <summary>
        /// NonSerialized keeps field-based formatters from writing this field; the data contract
        /// machinery reaches it through the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ConnectOfferExternalIntegrationDataContract Offer {
            get {
                return this._offer;
            }
            set {
                this._offer = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string StackTrace {
            get {
                return this._stackTrace;
            }
            set {
                this._stackTrace = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ExternalIntegrationErrorCodesDataContract? ErrorCode {
            get {
                return this._errorCode;
            }
            set {
                this._errorCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ErrorMessages {
            get {
                return this._errorMessages;
            }
            set {
                this._errorMessages = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ErrorMessagesAdditional {
            get {
                return this._errorMessagesAdditional;
            }
            set {
                this._errorMessagesAdditional = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject by holding elements the receiver did not recognise so
        /// they can be written back out; it has no MessageBodyMember attribute, so it is not a body
        /// part of the message.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
