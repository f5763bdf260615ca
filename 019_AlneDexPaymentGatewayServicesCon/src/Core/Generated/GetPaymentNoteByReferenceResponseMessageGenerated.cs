namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated {

    /// <summary>
    /// <para xml:lang="en">Message used to request a list of PaymentNote.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir uma lista de Note de Pagamento.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetPaymentNoteByReferenceResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This is not binary-serialized. It only serves data-contract round-tripping.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This holds one page of payment notes shaped by StartIdx, EndIdx and OrderParam in the
        /// request. It may be null or empty.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentNoteDataContract> _queryResult;

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentNoteDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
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
    public class GetPaymentNoteByReferenceResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetPaymentNoteByReferenceResponseMessageGenerated {
    }
}
