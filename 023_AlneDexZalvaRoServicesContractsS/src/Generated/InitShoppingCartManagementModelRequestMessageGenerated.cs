/*
 * Builds the request that opens the shopping cart management screen: initial search parameters
 * plus perspective, logged user, screen, store provider company and init action strings, each as a
 * body member. The generated class holds the fields and hands an IRequestCaller or a
 * RequestMessageInfo to the RequestMessageDataContract base. The Store-namespace subclass
 * redeclares those constructors, because C# does not inherit them, and callers build that
 * subclass. No property checks its value, so null strings and null search parameters reach the
 * service as they are.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;  


    [MessageContract()]
    public class InitShoppingCartManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Same type as SearchCriteria on the management response, so a caller can send that value
        /// back unchanged as the start of a later search.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// MessageBodyMember sets no explicit Name, so the property name is used as the body
        /// element name, and renaming this property changes the message on the wire.
        /// </summary>
        private string _perpectiveName;
        
        /// <summary>
        /// Sent in the body as a plain string, separate from whatever caller data the base request
        /// holds; nothing here compares the two.
        /// </summary>
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _storeProviderCompanyCode;
        
        private string _controllerInitActionName;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected so only derived types can create the message without caller or request info.
        /// </summary>
        protected InitShoppingCartManagementModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// The caller goes unchanged to the base constructor; there is no null check at this level.
        /// </summary>
        public InitShoppingCartManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Overload for callers that already hold request info rather than a caller object.
        /// </summary>
        public InitShoppingCartManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }
        
        [MessageBodyMember]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }
        
        [MessageBodyMember]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }
        
        [MessageBodyMember]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
            }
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
    /// Defines the init Shopping Cart Management Model Request Message
    /// </summary>
    [MessageContract]
    public class InitShoppingCartManagementModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitShoppingCartManagementModelRequestMessageGenerated 
    { 
#region "Constructors"
        
        /// <summary>
        /// Chains to the protected generated constructor, keeping the parameterless path closed to
        /// code outside the hierarchy.
        /// </summary>
        protected InitShoppingCartManagementModelRequestMessage(): base() 
        {

        }

        /// <summary>
        /// Redeclared here because constructors are not inherited; without it the concrete message
        /// could not be created with a caller.
        /// </summary>
        public InitShoppingCartManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): 
                base(reqCaller) {
        }

        public InitShoppingCartManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): 
                base(reqInfo) {
        }
#endregion
    }
}
