/*
 * Carries the inputs of a CancelEAuctionRequest call as an unwrapped message contract. Each of the
 * four string properties becomes its own part of the message body, with no enclosing wrapper
 * element. The CancelEAuctionRequestRequestMessage class derives from this one and forwards each
 * of its three constructors to the matching one here, which in turn forwards to
 * RequestMessageDataContract. The properties are plain stores with no checks, so any of them can
 * be null or empty when sent.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Request Message for the generic CancelEAuctionRequest operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
    public partial class CancelEAuctionRequestRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps the extension data out of the field-by-field serialization that
        /// SerializableAttribute turns on, so that data is lost if the message is serialized that
        /// way rather than through the message contract.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Identifies the procedure request. No relation to the two eAuction identifiers below is
        /// checked here, so the message can carry either eAuction identifier, both or neither.
        /// </summary>
        private string _procedureRequestUniqueIdentifier;
        
        private string _eAuctionRequestUniqueIdentifier;
        
        private string _eAuctionRequestExternalId;
        
        /// <summary>
        /// Free text passed through as is; the setter does not trim, limit or reject it.
        /// </summary>
        private string _cancelReason;

        /// <summary>
        /// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo; only
        /// derived classes can start from an empty message.
        /// </summary>
        protected CancelEAuctionRequestRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Hands the caller to RequestMessageDataContract; this class stores nothing of it itself.
        /// </summary>
        public CancelEAuctionRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CancelEAuctionRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        ///ProcedureRequestUniqueIdentifier
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string ProcedureRequestUniqueIdentifier {
            get {
                return _procedureRequestUniqueIdentifier;
            }
            set {
                _procedureRequestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        ///EAuctionRequestUniqueIdentifier
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string EAuctionRequestUniqueIdentifier {
            get {
                return _eAuctionRequestUniqueIdentifier;
            }
            set {
                _eAuctionRequestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        ///EAuctionRequestExternalId
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string EAuctionRequestExternalId {
            get {
                return _eAuctionRequestExternalId;
            }
            set {
                _eAuctionRequestExternalId = value;
            }
        }
        
        /// <summary>
        ///CancelReason
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string CancelReason {
            get {
                return _cancelReason;
            }
            set {
                _cancelReason = value;
            }
        }
        
        /// <summary>
        /// Required by IExtensibleDataObject. A DataContractSerializer that reads members this type
        /// does not declare can keep them here, so they are written back out on a later send.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
