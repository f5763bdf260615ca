/*
 * Defines the best-case calculation reply on the comparative-map response base with no body parts
 * of its own; any result reaches the client only through that base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContract()]
    public class ComparativeMapCalculateBestCaseResponseMessageGenerated : ComparativeMapBaseBusinessTransactionResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps this out of formatter-based serialization; only ExtensionData uses
        /// it.
        /// </summary>
        [System.NonSerializedAttribute()]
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
