/*
 * Carries a request to add a selection item to a comparative map as WCF body parts: an optional
 * line id, a supplier code, source and lot identifiers, and a composed-result flag. It extends the
 * comparative-map request base, so the base's members travel too. It matches the full-reply
 * request except for the line id. Every setter stores its value without checks.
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
    public class ComparativeMapAddSelectionItemRequestMessageGenerated : ComparativeMapBaseBusinessTransactionRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable, so a request may omit the line id. Null differs from 0, and reading Value when
        /// it is null throws InvalidOperationException.
        /// </summary>
        private System.Nullable<long> _lineId;
        
        /// <summary>
        /// Null until set; stored as given.
        /// </summary>
        private string _supplierCode;
        
        /// <summary>
        /// Null until set; no link to SupplierCode or LotIdentifier is enforced here.
        /// </summary>
        private string _sourceIdentifier;
        
        /// <summary>
        /// Null until set; stored as given.
        /// </summary>
        private string _lotIdentifier;
        
        /// <summary>
        /// Defaults to false when never set.
        /// </summary>
        private bool _acceptComposedResult;
        
        /// <summary>
        /// NonSerialized excludes this field from formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected ComparativeMapAddSelectionItemRequestMessageGenerated() {
        }
        
        public ComparativeMapAddSelectionItemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeMapAddSelectionItemRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> LineId {
            get {
                return this._lineId;
            }
            set {
                this._lineId = value;
            }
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
        
        /// <summary>
        /// Not a body part; it holds data the serializer did not recognise.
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
