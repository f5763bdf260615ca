/*
 * Generated half of the single catalog-state change response: a WCF message contract reporting a
 * success flag and an error text. It also keeps extension data for members this version does not
 * know.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContractAttribute()]
    public partial class ChangeProcedureProfileCatalogStateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A bool defaults to false, so a response on which Success is never set reads as a
        /// failure.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null until set; nothing here requires it to be filled when Success is false or empty
        /// when it is true.
        /// </summary>
        private string _errorMessage;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }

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
