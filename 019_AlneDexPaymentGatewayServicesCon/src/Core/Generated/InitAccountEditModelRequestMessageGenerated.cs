namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated {

    /// <summary>
    /// <para xml:lang="en">Message used to request the init of a Model object.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir o init do objecto Model.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitAccountEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This is left out of binary serialization. It keeps unknown members only for
        /// data-contract round-tripping.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This can be null. How the service treats a missing id is outside this contract.
        /// </summary>
        private System.Nullable<long> _accountId;
        
        /// <summary>
        /// This is passed through unchecked.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// <para xml:lang="en">Protected constructor.</para>
        /// <para xml:lang="pt">Construtor de protected.</para>
        /// </summary>
        protected InitAccountEditModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// The caller context goes to the base class. The protected constructor is used only by the
        /// serializer.
        /// </summary>
        public InitAccountEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitAccountEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
    public class InitAccountEditModelRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.InitAccountEditModelRequestMessageGenerated {
        
        /// <summary>
        /// <para xml:lang="en">Protected constructor.</para>
        /// <para xml:lang="pt">Construtor de protected.</para>
        /// </summary>
        protected InitAccountEditModelRequestMessage() {
        }
        
        /// <summary>
        /// This is the public edit-model request type. It mirrors the detail-model request field
        /// for field, so a change to one is not applied to the other.
        /// </summary>
        public InitAccountEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitAccountEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
