/*
 * Defines the body of a WCF request carrying document, request and lot strings, a PPI string, a
 * nullable evaluation sheet phase id and a controller init action name. All of these are message
 * body members over private fields. A public subclass in the Tendering namespace chains its
 * protected and public constructors to the ones here, and the public ones hand the caller or
 * message info to RequestMessageDataContract. Nothing in the class checks that the names agree
 * with the identifiers or that any member is present.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeEvaluationEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// Backing field for PPI; the wire element is named PPI after the property, whatever the
        /// field is called.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// DocUniqueName and RequestUniqueName are held apart from the identifier strings, and no
        /// member checks that a name matches its identifier.
        /// </summary>
        private string _docUniqueName;
        
        private string _requestUniqueName;
        
        private string _lotUniqueIdentifier;
        
        /// <summary>
        /// A Nullable long, so an absent phase id is sent as null rather than 0, and reading Value
        /// while it is null throws InvalidOperationException.
        /// </summary>
        private System.Nullable<long> _evaluationSheetPhaseId;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Excluded from attribute-honouring serializers and, lacking a body member attribute, from
        /// the message body.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only the derived message type can create an instance without a caller or
        /// info.
        /// </summary>
        protected InitComparativeEvaluationEditModelRequestMessageGenerated()  {

        }
        
        /// <summary>
        /// Hands the caller unchanged to RequestMessageDataContract.
        /// </summary>
        public InitComparativeEvaluationEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
            : base(reqCaller) {
        }

        /// <summary>
        /// Hands the message info unchanged to RequestMessageDataContract.
        /// </summary>
        public InitComparativeEvaluationEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
            : base(reqInfo) {
        }
        
        /// <summary>
        /// The element name comes from the property name, so renaming it breaks senders and
        /// receivers that still use the old name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueName {
            get {
                return this._docUniqueName;
            }
            set {
                this._docUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueName {
            get {
                return this._requestUniqueName;
            }
            set {
                this._requestUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LotUniqueIdentifier {
            get {
                return this._lotUniqueIdentifier;
            }
            set {
                this._lotUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> EvaluationSheetPhaseId {
            get {
                return this._evaluationSheetPhaseId;
            }
            set {
                this._evaluationSheetPhaseId = value;
            }
        }
        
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
        /// IExtensibleDataObject's get/set over the NonSerialized field.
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

#pragma warning restore 1591
