/*
 * Defines the request message contract that carries a pay note reference and a contact email as
 * body values. GetMBReferenceRequestMessageGenerated holds both values plus the extension data.
 * GetMBReferenceRequestMessage derives from it, adds no state and only repeats its constructors,
 * so a caller builds the message from a request caller or a request info object, which is handed
 * down to the base type.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated {

    /// <summary>
    /// <para xml:lang="en">Message used to request for an MB reference.</para>
    /// <para xml:lang="pt">Mensagem usada para pedir uma referência MB.</para>
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetMBReferenceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized excludes this field from field-level runtime serialization; it is only
        /// reached through the ExtensionData property.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _payNoteReference;
        
        private string _contactEmail;

        /// <summary>
        /// <para xml:lang="en">Protected constructor.</para>
        /// <para xml:lang="pt">Construtor de protected.</para>
        /// </summary>
        protected GetMBReferenceRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Both public constructors pass their argument unchanged to the base type; this class
        /// keeps no copy and checks nothing, including null.
        /// </summary>
        public GetMBReferenceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetMBReferenceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Each MessageBodyMember property becomes an element of the message body, and both strings
        /// pass through unchecked, so null or empty values reach the service exactly as assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PayNoteReference {
            get {
                return this._payNoteReference;
            }
            set {
                this._payNoteReference = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContactEmail {
            get {
                return this._contactEmail;
            }
            set {
                this._contactEmail = value;
            }
        }
        
        /// <summary>
        /// DataContractSerializer stores members it does not recognise here; without a
        /// MessageBodyMember attribute this is not written as a body element.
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
    public class GetMBReferenceRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetMBReferenceRequestMessageGenerated {
        
        /// <summary>
        /// <para xml:lang="en">Protected constructor.</para>
        /// <para xml:lang="pt">Construtor de protected.</para>
        /// </summary>
        protected GetMBReferenceRequestMessage() {
        }
        
        /// <summary>
        /// C# does not inherit constructors, so they are repeated here; the protected one stops
        /// outside code from creating a message without a caller or request info.
        /// </summary>
        public GetMBReferenceRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetMBReferenceRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
