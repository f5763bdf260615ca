/*
 * Defines the response message contract for an MB reference request: an entity, a reference, an
 * amount, an error text and the saved payment note travel as body members. Every property is a
 * plain read and write of its field with no checks or links between members.
 * GetMBReferenceResponseMessage derives from it with no members of its own, so both rely on the
 * implicit public parameterless constructor.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated {

    /// <summary>
    /// <para xml:lang="en">Message used to request for an MB reference.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir uma referência MB.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetMBReferenceResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _mBEntity;
        
        private string _mBReference;
        
        /// <summary>
        /// A non-nullable decimal reads 0 when never set, so a consumer cannot tell an unset amount
        /// from a real zero value.
        /// </summary>
        private decimal _mBValueWithIVA;
        
        /// <summary>
        /// Nothing in the class ties ErrorMessage to the other members: a response may carry both
        /// an error and a reference, or neither.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Null unless the service sets it; no other member depends on it being present.
        /// </summary>
        private PaymentNoteDataContract _savedPaymentNote;

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string MBEntity {
            get {
                return this._mBEntity;
            }
            set {
                this._mBEntity = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string MBReference {
            get {
                return this._mBReference;
            }
            set {
                this._mBReference = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public decimal MBValueWithIVA {
            get {
                return this._mBValueWithIVA;
            }
            set {
                this._mBValueWithIVA = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public PaymentNoteDataContract SavedPaymentNote {
            get {
                return this._savedPaymentNote;
            }
            set {
                this._savedPaymentNote = value;
            }
        }
        
        /// <summary>
        /// Holds data for members the DataContractSerializer does not recognise so they survive a
        /// round trip; it is not part of the message body.
        /// </summary>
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
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetMBReferenceResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetMBReferenceResponseMessageGenerated {
    }
}
