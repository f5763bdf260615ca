/*
 * Builds the request that identifies one shopping cart to show in detail: a cart id, a provider
 * company code and the controller init action name. The generated class keeps the fields and
 * forwards either an IRequestCaller or a RequestMessageInfo to the RequestMessageDataContract
 * base. The Store-namespace subclass repeats the three constructors, since constructors are not
 * inherited, and it is the type callers actually create.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;  


    [MessageContract()]
    public class InitShoppingCartDetailModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Not nullable: a request built without setting it sends the default 0, and nothing in
        /// this class rejects that value or a negative id.
        /// </summary>
        private long _shoppingCartId;
        
        private string _providerCompanyCode;
        
        private string _controllerInitActionName;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected so only subclasses can skip supplying caller or request info.
        /// </summary>
        protected InitShoppingCartDetailModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Forwards the caller to the base unchanged, with no null check here.
        /// </summary>
        public InitShoppingCartDetailModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public InitShoppingCartDetailModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember]
        public long ShoppingCartId {
            get {
                return this._shoppingCartId;
            }
            set {
                this._shoppingCartId = value;
            }
        }
        
        [MessageBodyMember]
        public string ProviderCompanyCode {
            get {
                return this._providerCompanyCode;
            }
            set {
                this._providerCompanyCode = value;
            }
        }
        
        [MessageBodyMember]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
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
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{ 
    using System.ServiceModel;

    /// <summary>
    /// Defines the Init Shopping Cart Detail Model Request Message. Represents the identification of the shopping cart to be displayed.
    /// </summary>
    [MessageContract]
    public class InitShoppingCartDetailModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitShoppingCartDetailModelRequestMessageGenerated 
    { 
#region "Constructors"
        
        /// <summary>
        /// Chains to the protected generated constructor and keeps the parameterless path hidden
        /// from outside code.
        /// </summary>
        protected InitShoppingCartDetailModelRequestMessage(): base() 
        {

        }

        public InitShoppingCartDetailModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): 
                base(reqCaller) {
        }

        public InitShoppingCartDetailModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): 
                base(reqInfo) {
        }
#endregion
    }
}
