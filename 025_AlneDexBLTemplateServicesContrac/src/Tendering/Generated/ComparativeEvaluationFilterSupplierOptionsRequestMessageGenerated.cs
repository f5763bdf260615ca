/*
 * Carries a request identifier string and an evaluation config item id as the body of a WCF
 * request on the shared request base. The instance is built with a caller or request info, and
 * both values are then set through their properties. Each property stores whatever it receives
 * without checks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContract()]
    public class ComparativeEvaluationFilterSupplierOptionsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; any string, including an empty one, is stored as given.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// A plain long, so an unset id reads 0 and cannot be told apart from an explicit 0.
        /// </summary>
        private long _evaluationConfigItemId;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must use one of the two constructors that take an argument.
        /// </summary>
        protected ComparativeEvaluationFilterSupplierOptionsRequestMessageGenerated() {
        }
        
        public ComparativeEvaluationFilterSupplierOptionsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeEvaluationFilterSupplierOptionsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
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
        public long EvaluationConfigItemId {
            get {
                return this._evaluationConfigItemId;
            }
            set {
                this._evaluationConfigItemId = value;
            }
        }
        
        /// <summary>
        /// Not a body part; it holds the members the data contract serializer did not recognise, so
        /// they can be written back.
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
