#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    /// <summary>
    /// <para xml:lang="en">The request message for the change define lots for amendment service call.</para>
    /// <para xml:lang="pt">A mensagem de pedido para a chamada do serviço de alteração da definição de lotes para a adenda.</para>
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class ChangeDefineLotsForAmendmentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Sent as a message body member; zero is the default a reader gets when the element is
        /// absent, so a missing id cannot be told apart from an id of zero.
        /// </summary>
        private long _amendmentId;
        
        /// <summary>
        /// Defaults to false when omitted, so a client that leaves it out asks to turn lot
        /// definition off rather than to leave it unchanged.
        /// </summary>
        private bool _defineLots;
        
        /// <summary>
        /// Not part of the contract: it only holds unknown elements that the data contract
        /// serializer round-trips through IExtensibleDataObject, and it is skipped by formatters
        /// that honour NonSerialized.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///  Constructor for serializers
        /// </summary>
        protected ChangeDefineLotsForAmendmentRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Constructs a new ChangeDefineLotsForAmendmentRequestMessageGenerated instance. 
        /// </summary>
        /// <param name="reqCaller"> Caller with user credentials</param>
        public ChangeDefineLotsForAmendmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Constructs a new ChangeDefineLotsForAmendmentRequestMessageGenerated instance. 
        /// </summary>
        /// <param name="reqInfo"> Request information with credentials, and other information</param>
        public ChangeDefineLotsForAmendmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// <para xml:lang="en">Data Member, to be serialized, containing the AmendmentId value</para>
        /// <para xml:lang="pt">O parâmetro AmendmentId</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long AmendmentId {
            get {
                return this._amendmentId;
            }
            set {
                // Plain storage with no check, so negative or zero ids pass through to the service
                // unvalidated.
                this._amendmentId = value;
            }
        }

        /// <summary>
        /// <para xml:lang="en">Data Member, to be serialized, containing the DefineLots value</para>
        /// <para xml:lang="pt">O parâmetro DefineLots</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool DefineLots {
            get {
                return this._defineLots;
            }
            set {
                // No comparison with the current state is made here; sending the value the target
                // already has is still a full request.
                this._defineLots = value;
            }
        }

        /// <summary>
        /// <para xml:lang="en">Gets or sets meta information</para>
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                // Replacing or clearing this drops any unknown members received from a newer
                // sender, so they will not be echoed back.
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {

    /// <summary>
    /// <para xml:lang="en">The request message for the change define lots for amendment service call.</para>
    /// <para xml:lang="pt">A mensagem de pedido para a chamada do serviço de alteração da definição de lotes para a adenda.</para>
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class ChangeDefineLotsForAmendmentRequestMessage : Generated.ChangeDefineLotsForAmendmentRequestMessageGenerated {
        
        /// <summary>
        ///  Constructor for serializers
        /// </summary>
        protected ChangeDefineLotsForAmendmentRequestMessage() : 
                base() {
        }

        /// <summary>
        /// Constructs a new ChangeDefineLotsForAmendmentRequestMessage instance. 
        /// </summary>
        /// <param name="reqCaller"> Caller with user credentials</param>
        public ChangeDefineLotsForAmendmentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Constructs a new ChangeDefineLotsForAmendmentRequestMessage instance. 
        /// </summary>
        /// <param name="reqInfo"> Request information with credentials, and other information</param>
        public ChangeDefineLotsForAmendmentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
