/*
 * Carries the input of a WCF operation as a message contract: three optional numeric ids and an
 * action-name string, each sent as a body part. It inherits caller context from
 * RequestMessageDataContract through its public constructors. The properties only store and return
 * values, so any lookup by these ids happens on the receiving side.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPreliminaryReportEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The ids are Nullable&lt;long&gt;, so null means not supplied and stays distinct from 0.
        /// No constructor sets them, so each starts as null.
        /// </summary>
        private System.Nullable<long> _awardId;
        
        private System.Nullable<long> _preliminaryReportTemplateId;
        
        private System.Nullable<long> _documentId;
        
        private string _controllerInitActionName;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot create the message without caller context, while
        /// derived types and serializer-style construction can still use it.
        /// </summary>
        protected InitPreliminaryReportEditModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Both public constructors only forward their argument to the base class, and the property
        /// fields are left at their defaults either way.
        /// </summary>
        public InitPreliminaryReportEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitPreliminaryReportEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> AwardId {
            get {
                return this._awardId;
            }
            set {
                this._awardId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> PreliminaryReportTemplateId {
            get {
                return this._preliminaryReportTemplateId;
            }
            set {
                this._preliminaryReportTemplateId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DocumentId {
            get {
                return this._documentId;
            }
            set {
                this._documentId = value;
            }
        }

        /// <summary>
        /// ControllerInitActionName is a free string that is not validated here, so null or any
        /// text is sent as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }

        /// <summary>
        /// Supports round-tripping of unrecognised data through IExtensibleDataObject, and is not
        /// itself a body member of the message.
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
