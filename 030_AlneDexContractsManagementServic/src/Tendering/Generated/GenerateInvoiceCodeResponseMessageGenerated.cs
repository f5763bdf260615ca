/*
 * Carries the reply to an invoice code request: an error text, an error code, a success flag and
 * the updated invoice, all message body members with plain get/set pairs. With no declared
 * constructor, C# supplies a public parameterless one. That constructor calls
 * ResponseMessageDataContract's and leaves the strings and the invoice null and Success false.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class GenerateInvoiceCodeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        private string _errorMessage;
        
        private string _errorMessageCode;
        
        /// <summary>
        /// Defaults to false, so a reply whose sender never sets it looks failed, even if
        /// UpdatedInvoice is filled.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null until set. The setters are independent, so it can be filled whether Success is true
        /// or false.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _updatedInvoice;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        [MessageBodyMember()]
        public string ErrorMessageCode {
            get {
                return this._errorMessageCode;
            }
            set {
                this._errorMessageCode = value;
            }
        }
        
        [MessageBodyMember()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract UpdatedInvoice {
            get {
                return this._updatedInvoice;
            }
            set {
                this._updatedInvoice = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not a body part.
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
