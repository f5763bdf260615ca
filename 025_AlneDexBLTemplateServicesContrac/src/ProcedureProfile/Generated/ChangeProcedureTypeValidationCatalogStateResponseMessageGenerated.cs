/*
 * Generated half of the type-validation catalog-state change response: a WCF message contract
 * carrying a success flag and an error text. An extension data slot holds members this version
 * does not know.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContractAttribute()]
    public partial class ChangeProcedureTypeValidationCatalogStateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to false, so a response on which Success is never set reports failure.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null until the service sets it; it is not tied to the value of Success.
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
