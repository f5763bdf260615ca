/*
 * Carries the result of deleting a contract invoice: an error message, an error message code and a
 * success flag, each a WCF message body member. The three fields are independent, so the handler
 * must keep them consistent. Success defaults to false, so a reply sent without setting it reads
 * as a failure, even with both error strings null.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Crm;
    using AlneDex.Services.Community.Contracts.Base;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Base;
    using AlneDex.BLTemplate.Services.Contracts;

    
    /// <summary>
    /// Derives from ResponseMessageDataContract and has only the implicit public parameterless
    /// constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class DeleteContractInvoiceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Free text, null until set.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// A separate string from ErrorMessage; the class neither derives one from the other nor
        /// checks that they match.
        /// </summary>
        private string _errorMessageCode;
        
        /// <summary>
        /// False by default, so a successful deletion must set this explicitly.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// NonSerialized, and not written as a message part.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// With no Order, body parts follow alphabetical order of their names: ErrorMessage,
        /// ErrorMessageCode, then Success.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessageCode {
            get {
                return this._errorMessageCode;
            }
            set {
                this._errorMessageCode = value;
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
        
        /// <summary>
        /// Storage for unmapped data when a serializer honors IExtensibleDataObject.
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
