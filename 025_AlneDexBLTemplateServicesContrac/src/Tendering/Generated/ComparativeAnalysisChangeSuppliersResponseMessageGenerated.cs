/*
 * Defines the change-suppliers reply on the shared response base with no body parts of its own.
 * Only IExtensibleDataObject support is added, so any result data must come from the base.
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
    public class ComparativeAnalysisChangeSuppliersResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from formatter-based serialization and filled only through ExtensionData, which
        /// has no MessageBodyMember attribute and so adds nothing to the message body.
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
