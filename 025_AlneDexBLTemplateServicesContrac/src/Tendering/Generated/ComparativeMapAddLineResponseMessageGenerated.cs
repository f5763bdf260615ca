/*
 * Returns the line produced by an add-line call as the body of a WCF reply built on the
 * comparative-map response base, so any fields of that base travel with it. The compiler supplies
 * the public parameterless constructor, and the line is assigned afterward.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContract()]
    public class ComparativeMapAddLineResponseMessageGenerated : ComparativeMapBaseBusinessTransactionResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until the handler assigns it; a reply without it carries no line.
        /// </summary>
        private ComparativeMapLineDataContract _lineToAdd;
        
        /// <summary>
        /// Excluded from formatter-based serialization; only ExtensionData reads or writes it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ComparativeMapLineDataContract LineToAdd {
            get {
                return this._lineToAdd;
            }
            set {
                this._lineToAdd = value;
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
