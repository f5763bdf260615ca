/*
 * Holds the request body for acting on a sales contract modification: the current step, the
 * contract, the modification itself and a nullable rejection flag, all sent as message body
 * members. Each property is a plain get/set over its private field with no validation or copying,
 * so the message shares whatever objects are assigned. The three constructors mirror
 * RequestMessageDataContract's, and the protected one is reachable only from derived types such as
 * the Tendering wrapper.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class ExecuteSalesContractModificationActionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// The workflow step the action is taken from. The reply carries its own DorviFen rather
        /// than changing this one.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Reference to the whole contract; it stays null until set, since no constructor assigns
        /// it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _contract;
        
        /// <summary>
        /// Also null until set; nothing here ties it to the contract above.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract _salesContractModification;
        
        /// <summary>
        /// Nullable, so it has three states: null when never set, true and false. A reader that
        /// treats null as false loses that difference.
        /// </summary>
        private System.Nullable<bool> _modificationIsRejected;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so it is reachable only from derived types.
        /// </summary>
        protected ExecuteSalesContractModificationActionRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes the caller to the base only; every body member stays at its default.
        /// </summary>
        public ExecuteSalesContractModificationActionRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ExecuteSalesContractModificationActionRequestMessageGenerated(RequestMessageInfo reqInfo) : 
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract Contract {
            get {
                return this._contract;
            }
            set {
                this._contract = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract SalesContractModification {
            get {
                return this._salesContractModification;
            }
            set {
                this._salesContractModification = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ModificationIsRejected {
            get {
                return this._modificationIsRejected;
            }
            set {
                this._modificationIsRejected = value;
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
