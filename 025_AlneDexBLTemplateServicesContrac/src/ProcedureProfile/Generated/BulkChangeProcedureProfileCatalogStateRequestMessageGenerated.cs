/*
 * Generated half of the bulk catalog-state change request: a WCF message contract carrying a list
 * of long ids and a single NewState value, over the shared base request type. It is created
 * through the caller or request-info constructors. The subclass
 * BulkChangeProcedureProfileCatalogStateRequestMessage is the type callers construct.
 */
using Fenlalio.CommonLibrary.Common.Validation.FluentValidation;
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public partial class BulkChangeProcedureProfileCatalogStateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Held exactly as set; this type does no de-duplication, ordering or emptiness check on
        /// the ids.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _ids;
        
        /// <summary>
        /// Nullable over a value type, so an unset state is null rather than the type's default
        /// value.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> _newState;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only derived classes can call this; outside code must use a constructor that takes a
        /// caller or request info.
        /// </summary>
        protected BulkChangeProcedureProfileCatalogStateRequestMessageGenerated() {
        }
        
        public BulkChangeProcedureProfileCatalogStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public BulkChangeProcedureProfileCatalogStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> Ids {
            get {
                return this._ids;
            }
            set {
                this._ids = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> NewState {
            get {
                return this._newState;
            }
            set {
                this._newState = value;
            }
        }
        
        /// <summary>
        /// Lets a data contract serializer keep members it does not recognise, so they survive
        /// being read and sent again.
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
