/*
 * Carries the response body for initialising the cancelation reason popup: a single cancelation
 * reason query result set, with no logic beyond get and set.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [System.ServiceModel.MessageContract()]
    public class InitProcedureRequestCancelationReasonPopupModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The one body member. Null is accepted, and the setter keeps the caller's reference
        /// rather than a copy.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestCancelationReasonQueryResultSetDataContract _cancelationReason;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestCancelationReasonQueryResultSetDataContract CancelationReason {
            get {
                return this._cancelationReason;
            }
            set {
                this._cancelationReason = value;
            }
        }
        
        /// <summary>
        /// Satisfies IExtensibleDataObject. Lacking MessageBodyMember, it is not written as a body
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
