/*
 * Generated half of the request that changes a procedure type validation's catalog state: a WCF
 * message contract with three body members. They are a unique name, an optional integer version
 * and an optional new state. Instances come only from the caller or request-info constructors,
 * which forward to the shared base request type. The members are plain pass-through values with no
 * checks in this type.
 */
using Fenlalio.CommonLibrary.Common.Validation.FluentValidation;
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public partial class ChangeProcedureTypeValidationCatalogStateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// No null or empty check here; the string goes out exactly as set.
        /// </summary>
        private string _uniqueName;
        
        /// <summary>
        /// Nullable, so leaving the version out sends null, which differs from sending 0.
        /// </summary>
        private System.Nullable<int> _profileVersion;
        
        /// <summary>
        /// Wraps a value type in Nullable, so an unset state is null rather than the type's default
        /// value.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> _newState;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only derived classes can reach this; outside code must pass a caller or request info.
        /// </summary>
        protected ChangeProcedureTypeValidationCatalogStateRequestMessageGenerated() {
        }
        
        public ChangeProcedureTypeValidationCatalogStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ChangeProcedureTypeValidationCatalogStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        /// Unknown members met by a data contract serializer are stored here so a read-then-resend
        /// does not drop them.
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
