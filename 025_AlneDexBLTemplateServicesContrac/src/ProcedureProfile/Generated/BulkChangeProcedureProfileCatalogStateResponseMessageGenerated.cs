/*
 * Generated half of the bulk catalog-state change response. It declares no body members of its own
 * here, only the extension data slot, so a caller gets back whatever the base response type
 * carries.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContractAttribute()]
    public partial class BulkChangeProcedureProfileCatalogStateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps this payload out of field-based formatter serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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
