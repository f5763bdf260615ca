/*
 * Defines the body of a WCF request carrying four string message body members: request,
 * comparative analysis and lot identifiers, plus a controller init action name. Each is a bare
 * property over a private field. A public subclass in the Tendering namespace chains its
 * constructors to the three here, and the public ones forward the caller or message info to
 * RequestMessageDataContract. None of the strings is required, trimmed or validated.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeAnalysisRepliesListModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The three identifiers are independent strings, and nothing here checks that they refer
        /// to related records.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        private string _comparativeAnalysisUniqueIdentifier;
        
        private string _lotUniqueIdentifier;
        
        /// <summary>
        /// This member name also appears on the other request messages in this namespace, so each
        /// of them sends an element named ControllerInitActionName.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// Skipped by attribute-honouring serializers and absent from the message body for lack of
        /// a body member attribute.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Reachable only from derived types, whose parameterless constructor calls it implicitly.
        /// </summary>
        protected InitComparativeAnalysisRepliesListModelRequestMessageGenerated()  {

        }
        
        /// <summary>
        /// Passes the caller straight to the base class.
        /// </summary>
        public InitComparativeAnalysisRepliesListModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
            : base(reqCaller) {
        }

        /// <summary>
        /// Passes the message info straight to the base class.
        /// </summary>
        public InitComparativeAnalysisRepliesListModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
            : base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier {
            get {
                return this._requestUniqueIdentifier;
            }
            set {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ComparativeAnalysisUniqueIdentifier {
            get {
                return this._comparativeAnalysisUniqueIdentifier;
            }
            set {
                this._comparativeAnalysisUniqueIdentifier = value;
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
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Bare get/set required by IExtensibleDataObject, backed by the NonSerialized field.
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
