/*
 * Generated half of the request that changes one procedure profile's catalog state: a WCF message
 * contract with three body members. They are the profile's unique name, an optional version and
 * the new state. Callers create it through the caller or request-info constructors and then set
 * the members. Nothing in this type checks that the members are present or consistent with each
 * other.
 */
using Fenlalio.CommonLibrary.Common.Validation.FluentValidation;
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public partial class ChangeProcedureProfileCatalogStateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stored as given; null or empty names are not rejected here.
        /// </summary>
        private string _uniqueName;
        
        /// <summary>
        /// Nullable, so the version can be left out; null and 0 are different values here.
        /// </summary>
        private System.Nullable<int> _profileVersion;
        
        /// <summary>
        /// Nullable over a value type, so a missing state is null rather than the type's default
        /// value.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> _newState;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived classes can build a message without a caller or request info.
        /// </summary>
        protected ChangeProcedureProfileCatalogStateRequestMessageGenerated() {
        }
        
        public ChangeProcedureProfileCatalogStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ChangeProcedureProfileCatalogStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMemberAttribute()]
        public string UniqueName {
            get {
                return this._uniqueName;
            }
            set {
                this._uniqueName = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<int> ProfileVersion {
            get {
                return this._profileVersion;
            }
            set {
                this._profileVersion = value;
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
        /// Part of IExtensibleDataObject: unknown members read by a data contract serializer are
        /// kept here and can be written back out.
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
