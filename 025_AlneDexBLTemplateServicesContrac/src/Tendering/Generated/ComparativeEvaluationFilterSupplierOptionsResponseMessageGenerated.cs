/*
 * Carries a list of comparative-evaluation item helpers, named as refreshed supplier options, as
 * the body of a WCF response on the shared response base. The reply is created with the compiler's
 * public parameterless constructor, and the list is assigned afterward.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContract()]
    public class ComparativeEvaluationFilterSupplierOptionsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned, since nothing here creates the list; code reading the reply must
        /// treat null and empty separately.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ComparativeEvaluationItemHelperDataContract> _refreshSupplierOptions;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ComparativeEvaluationItemHelperDataContract> RefreshSupplierOptions {
            get {
                return this._refreshSupplierOptions;
            }
            set {
                this._refreshSupplierOptions = value;
            }
        }
        
        /// <summary>
        /// Not a body part; this is only the IExtensibleDataObject store for unrecognised members.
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
