/*
 * Defines a response message that carries an MB entity, an MB reference and an error text as body
 * strings. It has the same shape as GetMBReferenceResponseMessageGenerated without the amount and
 * the saved payment note. The derived class adds nothing.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated {

    /// <summary>
    /// <para xml:lang="en">Message used to request for an MB reference.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir uma referência MB.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ValmeVanConnectivityTestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _mBEntity;
        
        private string _mBReference;
        
        /// <summary>
        /// No member links ErrorMessage to the entity or the reference: all three are independent
        /// strings that may each be null.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Each body property stores and returns its string as given, with no trimming or format
        /// check.
        /// </summary>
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
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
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
    /// No constructors are declared, so this class is created through its implicit public
    /// parameterless constructor.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ValmeVanConnectivityTestResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.ValmeVanConnectivityTestResponseMessageGenerated {
    }
}
