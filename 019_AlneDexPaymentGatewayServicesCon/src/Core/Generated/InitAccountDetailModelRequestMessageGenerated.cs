namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated {

    /// <summary>
    /// <para xml:lang="en">Message used to request the init of a Model object.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir o init do objecto Model.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitAccountDetailModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This field is not binary-serialized and round-trips unknown data-contract members.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This is nullable, so a request can leave the account id out. What that means is left to
        /// the service.
        /// </summary>
        private System.Nullable<long> _accountId;
        
        /// <summary>
        /// This string is passed through as it is, and nothing here checks it.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// <para xml:lang="en">Protected constructor.</para>
        /// <para xml:lang="pt">Construtor de protected.</para>
        /// </summary>
        protected InitAccountDetailModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// The caller goes to the base class. The parameterless constructor is protected so that
        /// only deserialization uses it.
        /// </summary>
        public InitAccountDetailModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitAccountDetailModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> AccountId {
            get {
                return this._accountId;
            }
            set {
                this._accountId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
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
namespace AlneDex.PaymentGateway.Services.Contracts.Core {

    /// <summary>
    /// <para xml:lang="en">Message used to request the init of a Model object.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir o init do objecto Model.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitAccountDetailModelRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.InitAccountDetailModelRequestMessageGenerated {
        
        /// <summary>
        /// <para xml:lang="en">Protected constructor.</para>
        /// <para xml:lang="pt">Construtor de protected.</para>
        /// </summary>
        protected InitAccountDetailModelRequestMessage() {
        }
        
        /// <summary>
        /// This is the public type callers build. It has the same members as the edit-model request
        /// but is a separate contract.
        /// </summary>
        public InitAccountDetailModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitAccountDetailModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
