/*
 * Carries the inputs of a RemoveNonComplianceFromProcedureInboxEnvelope call as a WCF message
 * contract. It has two optional ids, an inbox envelope id and a non-compliance id. Properties are
 * plain stores, and the public constructors forward their argument to the library request base.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    /// <summary>
    ///Represents the WCF Message for the service method RemoveNonComplianceFromProcedureInboxEnvelope of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Nullable long, so null marks an omitted envelope id, while 0 is sent as a value.
        /// </summary>
        private System.Nullable<long> _inboxEnvelopeId;
        
        /// <summary>
        /// Independent of the envelope id. Both may be null, and nothing here requires either one.
        /// </summary>
        private System.Nullable<long> _nonComplianceId;
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected. Public construction goes through a caller or message info, and the
        /// parameterless path is left for subclasses.
        /// </summary>
        protected RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessageGenerated() {
        }
        
        public RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public System.Nullable<long> InboxEnvelopeId {
            get {
                return this._inboxEnvelopeId;
            }
            set {
                this._inboxEnvelopeId = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> NonComplianceId {
            get {
                return this._nonComplianceId;
            }
            set {
                this._nonComplianceId = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
