/*
 * Carries the single input of a CopyEAuctionRequest call, the unique identifier of the eAuction
 * request, as one part of an unwrapped message body. Its constructors forward to
 * RequestMessageDataContract. CopyEAuctionRequestRequestMessage derives from it with matching
 * constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Request Message for the generic CopyEAuctionRequest operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
    public partial class CopyEAuctionRequestRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The only body member of the message. It is a string, so null or empty values pass the
        /// setter unchanged.
        /// </summary>
        private string _eAuctionRequestUniqueIdentifier;

        /// <summary>
        /// Protected: outside code builds the message with an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected CopyEAuctionRequestRequestMessageGenerated() {
        }
        
        public CopyEAuctionRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CopyEAuctionRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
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
        /// Keeps unknown serialized members for IExtensibleDataObject; the field behind it is
        /// marked NonSerialized.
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
