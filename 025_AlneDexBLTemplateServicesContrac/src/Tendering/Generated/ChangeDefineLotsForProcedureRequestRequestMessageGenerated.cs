#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    /// <summary>
    /// <para xml:lang="en">The request message for the change define lots for procedure request service call.</para>
    /// <para xml:lang="pt">A mensagem de pedido para a chamada do serviço de alteração da definição de lotes para um pedido para a procedure.</para>
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class ChangeDefineLotsForProcedureRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Unlike the amendment message this targets a procedure request id; zero is also the
        /// default for a missing element.
        /// </summary>
        private long _procedureRequestId;
        
        /// <summary>
        /// False when omitted, which reads as a request to stop defining lots, not as no change.
        /// </summary>
        private bool _defineLots;
        
        /// <summary>
        /// Keeps unknown elements for round-tripping only; NonSerialized keeps it out of
        /// formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///  Constructor for serializers
        /// </summary>
        protected ChangeDefineLotsForProcedureRequestRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Constructs a new ChangeDefineLotsForProcedureRequestRequestMessageGenerated instance. 
        /// </summary>
        /// <param name="reqCaller"> Caller with user credentials</param>
        public ChangeDefineLotsForProcedureRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Constructs a new ChangeDefineLotsForProcedureRequestRequestMessageGenerated instance. 
        /// </summary>
        /// <param name="reqInfo"> Request information with credentials, and other information</param>
        public ChangeDefineLotsForProcedureRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// <para xml:lang="en">Data Member, to be serialized, containing the ProcedureRequestId value</para>
        /// <para xml:lang="pt">O parâmetro ProcedureRequestId</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ProcedureRequestId {
            get {
                return this._procedureRequestId;
            }
            set {
                // Stored as given; no range check is made on the id.
                this._procedureRequestId = value;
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
                // The same flag meaning as the amendment variant, applied to a procedure request.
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
                // Clearing this loses unknown members a newer sender included.
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {

    /// <summary>
    /// <para xml:lang="en">The request message for the change define lots for procedure request service call.</para>
    /// <para xml:lang="pt">A mensagem de pedido para a chamada do serviço de alteração da definição de lotes para um pedido para a procedure.</para>
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class ChangeDefineLotsForProcedureRequestRequestMessage : Generated.ChangeDefineLotsForProcedureRequestRequestMessageGenerated {
        
        /// <summary>
        ///  Constructor for serializers
        /// </summary>
        protected ChangeDefineLotsForProcedureRequestRequestMessage() : 
                base() {
        }

        /// <summary>
        /// Constructs a new ChangeDefineLotsForProcedureRequestRequestMessage instance. 
        /// </summary>
        /// <param name="reqCaller"> Caller with user credentials</param>
        public ChangeDefineLotsForProcedureRequestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Constructs a new ChangeDefineLotsForProcedureRequestRequestMessage instance. 
        /// </summary>
        /// <param name="reqInfo"> Request information with credentials, and other information</param>
        public ChangeDefineLotsForProcedureRequestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
