namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated {

    /// <summary>
    /// <para xml:lang="en">Data Contract that stores the query criteria for a query in Gateway to get a list of PaymentNote.</para>
    /// <para xml:lang="pt">Contrato de Dados que armazena o critério de consulta na tabela Gateway para obter uma lista de Note de Pagamento.</para>
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.gateway.example/paymentgateway/Core")]
    public class GetPaymentNoteByReferenceQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// This field is not part of binary serialization. Data-contract round-tripping of unknown
        /// members goes through ExtensionData.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _reference;
        
        /// <summary>
        /// StartIdx and EndIdx are both optional longs, and no check here requires StartIdx to be
        /// no greater than EndIdx. Whether the end index is inclusive is decided by the query
        /// handler.
        /// </summary>
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        /// <summary>
        /// This is nullable, so leaving it out sends no ordering and lets the server choose.
        /// </summary>
        private System.Nullable<GetPaymentNoteByReferenceOrderParamDataContract> _orderParam;
        
        /// <summary>
        /// When this is null it means nothing was asked for. It is not the same as false, so the
        /// handler decides the default.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;

        /// <summary>
        /// IsRequired=false lets older callers leave this member out. It then deserializes as null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<GetPaymentNoteByReferenceOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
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
    /// <para xml:lang="en">Data Contract that stores the query criteria for a query in Gateway to get a list of PaymentNote.</para>
    /// <para xml:lang="pt">Contrato de Dados que armazena o critério de consulta na tabela Gateway para obter uma lista de Note de Pagamento.</para>
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GetPaymentNoteByReferenceQueryParameters", Namespace="http://www.gateway.example/paymentgateway/Core")]
    public class GetPaymentNoteByReferenceQueryParametersDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetPaymentNoteByReferenceQueryParametersDataContractGenerated {
    }
}
