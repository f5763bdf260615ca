/*
 * Defines the reply body for deleting a draft warranty: an error text, an error code and a success
 * flag, each a plain get/set pair over its field with no checks, plus extension data. With no
 * declared constructor, C# gives the class a public parameterless one, which calls
 * ResponseMessageDataContract's parameterless constructor.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class DeleteDraftWarrantyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        private string _errorMessage;
        
        private string _errorMessageCode;
        
        /// <summary>
        /// Defaults to false, so a reply whose sender never sets it reads as failed.
        /// </summary>
        private bool _success;
        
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
        
        /// <summary>
        /// Satisfies IExtensibleDataObject. It has no MessageBodyMember attribute, so it is not one
        /// of the message body parts.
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
