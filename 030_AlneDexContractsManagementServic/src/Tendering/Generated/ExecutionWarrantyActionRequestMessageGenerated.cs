/*
 * Holds the request body for an action on a warranty: the current step, the warranty's identifier
 * string and a reject reason. The properties store and return exactly what is assigned, with no
 * checks. The three constructors only forward caller or request information to
 * RequestMessageDataContract, so all three body members start null.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class ExecutionWarrantyActionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Kept as a string and neither parsed nor checked here; an empty value is sent as given.
        /// </summary>
        private string _warrantyUniqueIdentifier;
        
        /// <summary>
        /// The setter stores the value as given, so null and an empty string remain different
        /// values for the receiver.
        /// </summary>
        private string _warrantyRejectReason;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected ExecutionWarrantyActionRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Forwards the caller; the body members stay null until set through the properties.
        /// </summary>
        public ExecutionWarrantyActionRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ExecutionWarrantyActionRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        [MessageBodyMember()]
        public string WarrantyUniqueIdentifier {
            get {
                return this._warrantyUniqueIdentifier;
            }
            set {
                this._warrantyUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string WarrantyRejectReason {
            get {
                return this._warrantyRejectReason;
            }
            set {
                this._warrantyRejectReason = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not a body part.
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
