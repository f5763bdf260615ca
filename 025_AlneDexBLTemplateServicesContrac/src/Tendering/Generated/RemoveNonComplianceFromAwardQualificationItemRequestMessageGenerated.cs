/*
 * Carries the inputs of a RemoveNonComplianceFromAwardQualificationItem call as a WCF message
 * contract with two optional ids. The properties store values unchanged, and the public
 * constructors forward their argument to the library request base.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    /// <summary>
    ///Represents the WCF Message for the service method RemoveNonComplianceFromAwardQualificationItem of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveNonComplianceFromAwardQualificationItemRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Nullable long, so the item id can be absent, which is null and distinct from an explicit
        /// 0. The property is spelled QualificationItemID, with a capital D.
        /// </summary>
        private System.Nullable<long> _qualificationItemID;
        
        /// <summary>
        /// Also nullable and independent of the item id. Either, both or neither may be null when
        /// sent.
        /// </summary>
        private System.Nullable<long> _nonComplianceId;
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Protected, so only derived classes such as
        /// RemoveNonComplianceFromAwardQualificationItemRequestMessage can create an instance
        /// without a caller or message info.
        /// </summary>
        protected RemoveNonComplianceFromAwardQualificationItemRequestMessageGenerated() {
        }
        
        public RemoveNonComplianceFromAwardQualificationItemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public RemoveNonComplianceFromAwardQualificationItemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public System.Nullable<long> QualificationItemID {
            get {
                return this._qualificationItemID;
            }
            set {
                this._qualificationItemID = value;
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
