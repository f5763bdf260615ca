/*
 * Carries the result of completing a purchase back from the service as a WCF message contract: a
 * message text and code, an optional shopping cart reference and an optional flag for the digital
 * certificate field. Each property hands its backing field straight through with no checks, so
 * null or any string is stored exactly as given. The Store-namespace class below derives from this
 * generated type and adds nothing, so it is the concrete message callers use.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;  


    [MessageContract()]
    public class InitPurchaseCompleteModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private string _purchaseMessage;
        
        private string _purchaseMessageCode;
        
        /// <summary>
        /// Nullable so a response can carry no cart reference at all; null stays distinct from a
        /// reference of 0.
        /// </summary>
        private System.Nullable<long> _shoppingCartReference;
        
        /// <summary>
        /// Three states: true, false or not set, and a reader comparing it with true treats null
        /// like false.
        /// </summary>
        private System.Nullable<bool> _showDigitalCertificateField;

        /// <summary>
        /// Marked NonSerialized so field-based runtime serialization skips it; it is filled only
        /// through the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public string PurchaseMessage {
            get {
                return this._purchaseMessage;
            }
            set {
                this._purchaseMessage = value;
            }
        }
        
        [MessageBodyMember]
        public string PurchaseMessageCode {
            get {
                return this._purchaseMessageCode;
            }
            set {
                this._purchaseMessageCode = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<long> ShoppingCartReference {
            get {
                return this._shoppingCartReference;
            }
            set {
                this._shoppingCartReference = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> ShowDigitalCertificateField {
            get {
                return this._showDigitalCertificateField;
            }
            set {
                this._showDigitalCertificateField = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject; it carries no MessageBodyMember, so the message
        /// contract does not write it as a body part.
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
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{ 
    using System.ServiceModel;

    /// <summary>
    /// Defines the Init Purchase Complete Model Response Message. Represents the purchase completed message.
    /// </summary>
    [MessageContract]
    public class InitPurchaseCompleteModelResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitPurchaseCompleteModelResponseMessageGenerated 
    { 
    
        
    }
}
