/*
 * Carries a request to add a full-reply selection to a comparative map as WCF body parts: a
 * supplier code, source and lot identifiers, and a flag about accepting a composed result. It
 * extends the comparative-map request base, so the base's members travel too. Unlike the
 * add-selection-item request, it has no line id. Every value is stored as given, with no
 * validation.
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
    public class ComparativeMapAddSelectionItemFullReplyRequestMessageGenerated : ComparativeMapBaseBusinessTransactionRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set. The three string identifiers are independent of one another, and none is
        /// checked against the others.
        /// </summary>
        private string _supplierCode;
        
        /// <summary>
        /// Null until set; stored as given.
        /// </summary>
        private string _sourceIdentifier;
        
        /// <summary>
        /// Null until set; stored as given.
        /// </summary>
        private string _lotIdentifier;
        
        /// <summary>
        /// Defaults to false, so a request that never sets it sends false.
        /// </summary>
        private bool _acceptComposedResult;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must create the request through the caller or request-info
        /// constructor.
        /// </summary>
        protected ComparativeMapAddSelectionItemFullReplyRequestMessageGenerated() {
        }
        
        public ComparativeMapAddSelectionItemFullReplyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeMapAddSelectionItemFullReplyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCode {
            get {
                return this._supplierCode;
            }
            set {
                this._supplierCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SourceIdentifier {
            get {
                return this._sourceIdentifier;
            }
            set {
                this._sourceIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LotIdentifier {
            get {
                return this._lotIdentifier;
            }
            set {
                this._lotIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AcceptComposedResult {
            get {
                return this._acceptComposedResult;
            }
            set {
                this._acceptComposedResult = value;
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
