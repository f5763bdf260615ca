/*
 * Carries the add-line parameters for a comparative map as a WCF request body: a reference line
 * identifier, an add mode and the type of the new line. Unlike the plain request messages, it
 * extends ComparativeMapBaseBusinessTransactionRequestMessage. It therefore also inherits whatever
 * that comparative-map base carries, and its constructors chain to that base's caller and
 * request-info constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContract()]
    public class ComparativeMapAddLineRequestMessageGenerated : ComparativeMapBaseBusinessTransactionRequestMessage, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set, and stored as given, with no check that it names an existing line.
        /// </summary>
        private string _referenceLineIdentifier;
        
        /// <summary>
        /// The type is declared elsewhere, so its unset value depends on it: null for a class, or
        /// the zero member for an enum.
        /// </summary>
        private DataSheetAddOptionsDataContract _addMode;
        
        /// <summary>
        /// Follows the same unset rule as AddMode: null or the enum's zero value, depending on how
        /// the type is declared.
        /// </summary>
        private ItemLineTypeDataContract _newLineType;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, leaving the caller and request-info constructors as the public ways to create
        /// an instance.
        /// </summary>
        protected ComparativeMapAddLineRequestMessageGenerated() {
        }
        
        public ComparativeMapAddLineRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeMapAddLineRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReferenceLineIdentifier {
            get {
                return this._referenceLineIdentifier;
            }
            set {
                this._referenceLineIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DataSheetAddOptionsDataContract AddMode {
            get {
                return this._addMode;
            }
            set {
                this._addMode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ItemLineTypeDataContract NewLineType {
            get {
                return this._newLineType;
            }
            set {
                this._newLineType = value;
            }
        }
        
        /// <summary>
        /// Not a body part; it only holds data the serializer did not recognise.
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
