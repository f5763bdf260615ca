/*
 * Builds the request that opens the edit model for a store content item, carrying a code, a name
 * and the controller init action name as body members. The generated class holds the fields and
 * passes an IRequestCaller or a RequestMessageInfo to the RequestMessageDataContract base. The
 * Store-namespace subclass repeats each constructor because C# does not inherit them, and it is
 * the type callers create.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;  


    [MessageContract()]
    public class InitStoreContentItemEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Code and Name are plain strings with no checks; this class does not say which of them
        /// identifies the item, and it accepts both being null.
        /// </summary>
        private string _code;
        
        private string _name;
        
        private string _controllerInitActionName;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply caller or request info through a public
        /// constructor.
        /// </summary>
        protected InitStoreContentItemEditModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// The caller is handed to the base unchanged, with no null check here.
        /// </summary>
        public InitStoreContentItemEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public InitStoreContentItemEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember]
        public string Code {
            get {
                return this._code;
            }
            set {
                this._code = value;
            }
        }
        
        [MessageBodyMember]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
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
    /// Defines the init Store Content Item Edit Model Request Message
    /// </summary>
    [MessageContract]
    public class InitStoreContentItemEditModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitStoreContentItemEditModelRequestMessageGenerated 
    { 
#region "Constructors"
        
        /// <summary>
        /// Chains to the protected generated constructor, keeping the parameterless path limited to
        /// derived types.
        /// </summary>
        protected InitStoreContentItemEditModelRequestMessage(): base() 
        {

        }

        public InitStoreContentItemEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller): 
                base(reqCaller) {
        }

        /// <summary>
        /// Redeclared because constructors are not inherited; it forwards the request info straight
        /// to the generated base.
        /// </summary>
        public InitStoreContentItemEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo): 
                base(reqInfo) {
        }
#endregion
    }
}
