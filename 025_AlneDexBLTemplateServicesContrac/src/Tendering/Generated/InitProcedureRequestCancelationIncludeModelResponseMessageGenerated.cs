/*
 * Carries the response body for initialising the procedure request cancelation include: the
 * current step's metadata and the current procedure request. Both are plain references, set and
 * read through properties with no checks.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [System.ServiceModel.MessageContract()]
    public class InitProcedureRequestCancelationIncludeModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Either member may be null. The class does not require the step and the request to be set
        /// together or to agree with each other.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// The setter keeps the caller's reference rather than a copy.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _currentRequest;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract CurrentRequest {
            get {
                return this._currentRequest;
            }
            set {
                this._currentRequest = value;
            }
        }
        
        /// <summary>
        /// Satisfies IExtensibleDataObject. It lacks MessageBodyMember, so it is not a message body
        /// part.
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
