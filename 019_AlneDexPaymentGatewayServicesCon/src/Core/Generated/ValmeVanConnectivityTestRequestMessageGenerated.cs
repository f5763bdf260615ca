/*
 * Defines a request message that adds no body members of its own, only the extension data and
 * whatever its base request type holds. ValmeVanConnectivityTestRequestMessage derives from it and
 * repeats its three constructors, since C# does not inherit them. A caller creates one from a
 * request caller or a request info object.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated {

    /// <summary>
    /// <para xml:lang="en">Message used to request for an MB reference.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir uma referência MB.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ValmeVanConnectivityTestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The only field of the class; NonSerialized keeps it out of field-level runtime
        /// serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// <para xml:lang="en">Protected constructor.</para>
        /// <para xml:lang="pt">Construtor de protected.</para>
        /// </summary>
        protected ValmeVanConnectivityTestRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes the caller unchanged to the base type; this class neither stores nor checks it.
        /// </summary>
        public ValmeVanConnectivityTestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Passes the request info unchanged to the base type, with no null check here.
        /// </summary>
        public ValmeVanConnectivityTestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Reached by the DataContractSerializer for unrecognised members; it is not a body
        /// element.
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
    
    
    /// <summary>
    /// The protected constructor means outside code must supply a caller or request info to create
    /// this message.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ValmeVanConnectivityTestRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.ValmeVanConnectivityTestRequestMessageGenerated {
        
        /// <summary>
        /// <para xml:lang="en">Protected constructor.</para>
        /// <para xml:lang="pt">Construtor de protected.</para>
        /// </summary>
        protected ValmeVanConnectivityTestRequestMessage() {
        }
        
        public ValmeVanConnectivityTestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ValmeVanConnectivityTestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
