/*
 * Carries the result of supplier warranty creation: an error message, a success flag and the
 * created warranty, each a WCF message body member. The class does not tie them together: setting
 * ErrorMessage leaves Success unchanged, and CreatedWarranty can be set whatever Success holds. A
 * reply whose handler never sets Success reports false, because bool defaults to false.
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
    public class CreateSupplierWarrantyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; an empty or null message does not by itself mean success.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Defaults to false, so a successful outcome must be set explicitly.
        /// </summary>
        private bool _success;
        
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract _createdWarranty;
        
        /// <summary>
        /// NonSerialized and left out of the message body.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Body parts are written alphabetically by name when no Order is set: CreatedWarranty,
        /// ErrorMessage, then Success.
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
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract CreatedWarranty {
            get {
                return this._createdWarranty;
            }
            set {
                this._createdWarranty = value;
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
