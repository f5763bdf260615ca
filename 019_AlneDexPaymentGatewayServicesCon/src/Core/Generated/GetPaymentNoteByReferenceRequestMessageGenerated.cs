namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated {

    /// <summary>
    /// <para xml:lang="en">Message used to request a list of PaymentNote.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir uma lista de Note de Pagamento.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetPaymentNoteByReferenceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// ExtensionData keeps unknown body content across data-contract round-trips. It is not
        /// binary-serialized.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// All of the query criteria travel in this one body member. If it is null, no criteria
        /// reach the service.
        /// </summary>
        private GetPaymentNoteByReferenceQueryParametersDataContract _queryParameters;

        /// <summary>
        /// <para xml:lang="en">Protected constructor.</para>
        /// <para xml:lang="pt">Construtor de protected.</para>
        /// </summary>
        protected GetPaymentNoteByReferenceRequestMessageGenerated() {
        }
        
        /// <summary>
        /// The caller identity passes straight to the base class. The protected constructor exists
        /// only for deserialization.
        /// </summary>
        public GetPaymentNoteByReferenceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetPaymentNoteByReferenceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public GetPaymentNoteByReferenceQueryParametersDataContract QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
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
    /// <para xml:lang="en">Message used to request a list of PaymentNote.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir uma lista de Note de Pagamento.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetPaymentNoteByReferenceRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetPaymentNoteByReferenceRequestMessageGenerated {
        
        /// <summary>
        /// <para xml:lang="en">Protected constructor.</para>
        /// <para xml:lang="pt">Construtor de protected.</para>
        /// </summary>
        protected GetPaymentNoteByReferenceRequestMessage() {
        }
        
        /// <summary>
        /// This is the public entry point for building the request. The members stay on the
        /// Generated base.
        /// </summary>
        public GetPaymentNoteByReferenceRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetPaymentNoteByReferenceRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
