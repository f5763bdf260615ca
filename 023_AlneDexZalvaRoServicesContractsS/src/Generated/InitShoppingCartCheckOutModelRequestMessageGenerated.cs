/*
 * Builds the request that sets up shopping cart checkout, carrying a store provider company code
 * and a controller init action name as body members. The generated class holds the fields and
 * passes either an IRequestCaller or a RequestMessageInfo to the RequestMessageDataContract base.
 * The Store-namespace subclass redeclares each constructor because C# does not inherit
 * constructors, and without them it could not be built with a caller or request info.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;  


    [MessageContract()]
    public class InitShoppingCartCheckOutModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Plain string with no format check; null or empty passes through to the service
        /// unchanged.
        /// </summary>
        private string _storeProviderCompanyCode;
        
        private string _controllerInitActionName;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types can create an instance without caller or request info;
        /// outside code must pick one of the public constructors.
        /// </summary>
        protected InitShoppingCartCheckOutModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// The caller goes unchanged to the base constructor; nothing here checks it for null.
        /// </summary>
        public InitShoppingCartCheckOutModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Alternative to the caller overload that hands ready-made request info to the base
        /// instead.
        /// </summary>
        public InitShoppingCartCheckOutModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember]
        public string StoreProviderCompanyCode {
            get {
                return this._storeProviderCompanyCode;
            }
            set {
                this._storeProviderCompanyCode = value;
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
    /// Defines the Init Shopping Cart CheckOut Model Request Message.
    /// </summary>
    [MessageContract]
    public class InitShoppingCartCheckOutModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitShoppingCartCheckOutModelRequestMessageGenerated 
    { 
#region "Constructors"
        
        /// <summary>
        /// Chains to the protected generated constructor, so the parameterless path stays closed to
        /// code outside the hierarchy.
        /// </summary>
        protected InitShoppingCartCheckOutModelRequestMessage(): base() 
        {

        }

        public InitShoppingCartCheckOutModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): 
                base(reqCaller) {
        }

        public InitShoppingCartCheckOutModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): 
                base(reqInfo) {
        }
#endregion
    }
}
