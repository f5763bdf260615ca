/*
 * Defines the body of a WCF request carrying document, lot and evaluation sheet identifiers plus a
 * controller init action name. All four are strings exposed as message body members over private
 * fields. A public subclass in the Tendering namespace chains its constructors to the three here,
 * and the public ones forward the caller or message info to RequestMessageDataContract. No member
 * is required or validated.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeEvaluationGridModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _docUniqueIdentifier;
        
        private string _lotUniqueIdentifier;
        
        /// <summary>
        /// Shares its name and type with the edit model response's member, so a value taken from
        /// that response fits here unchanged.
        /// </summary>
        private string _evaluationSheetUniqueIdentifier;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Excluded from attribute-honouring serializers and from the message body.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected parameterless constructor, reached implicitly from the derived type's own one.
        /// </summary>
        protected InitComparativeEvaluationGridModelRequestMessageGenerated()  {

        }
        
        /// <summary>
        /// Forwards the caller to the base class unchanged.
        /// </summary>
        public InitComparativeEvaluationGridModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
            : base(reqCaller) {
        }

        /// <summary>
        /// Forwards the message info to the base class unchanged.
        /// </summary>
        public InitComparativeEvaluationGridModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
            : base(reqInfo) {
        }
        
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
        public string LotUniqueIdentifier {
            get {
                return this._lotUniqueIdentifier;
            }
            set {
                this._lotUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EvaluationSheetUniqueIdentifier {
            get {
                return this._evaluationSheetUniqueIdentifier;
            }
            set {
                this._evaluationSheetUniqueIdentifier = value;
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
        /// The get/set that IExtensibleDataObject requires, over the NonSerialized field.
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
