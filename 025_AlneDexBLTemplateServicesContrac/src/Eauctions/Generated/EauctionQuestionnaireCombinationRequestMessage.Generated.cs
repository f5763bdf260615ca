/*
 * Carries the inputs of EauctionQuestionnaireCombination as unwrapped body parts: a numeric
 * eAuction request id, a string unique id, an optional request type and a lots flag. It is the
 * only request in these contracts that sends both a long id and a string id for the same request,
 * and nothing here keeps the two in step. Constructors forward to RequestMessageDataContract, and
 * EauctionQuestionnaireCombinationRequestMessage derives from this type.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Request Message for the generic EauctionQuestionnaireCombination operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
    public partial class EauctionQuestionnaireCombinationRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized excludes extension data from the field serialization that
        /// SerializableAttribute enables.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A long, so it starts at 0 and cannot be null. A caller that sets only the unique id
        /// sends 0 here.
        /// </summary>
        private long _eAuctionRequestId;
        
        /// <summary>
        /// Named UniqueId here where other requests use UniqueIdentifier. It is stored as given,
        /// with no check against EAuctionRequestId.
        /// </summary>
        private string _eAuctionRequestUniqueId;
        
        /// <summary>
        /// Wrapped in Nullable, so the type is a value type and the caller can leave it unset. The
        /// setter accepts any value the type allows, with no range check.
        /// </summary>
        private global::System.Nullable<global::AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract> _eAuctionRequestType;
        
        /// <summary>
        /// A plain bool: unassigned means false, so a request that never sets it reports no lots.
        /// </summary>
        private bool _hasLots;

        /// <summary>
        /// Protected, so outside code must pass an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected EauctionQuestionnaireCombinationRequestMessageGenerated() {
        }
        
        public EauctionQuestionnaireCombinationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public EauctionQuestionnaireCombinationRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        ///EAuctionRequestId
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public long EAuctionRequestId {
            get {
                return _eAuctionRequestId;
            }
            set {
                _eAuctionRequestId = value;
            }
        }
        
        /// <summary>
        ///EAuctionRequestUniqueId
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string EAuctionRequestUniqueId {
            get {
                return _eAuctionRequestUniqueId;
            }
            set {
                _eAuctionRequestUniqueId = value;
            }
        }
        
        /// <summary>
        ///EAuctionRequestType
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public global::System.Nullable<global::AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract> EAuctionRequestType {
            // Returns null when no type was set. Read HasValue before Value, because Value throws
            // on a null Nullable.
            get {
                return _eAuctionRequestType;
            }
            set {
                _eAuctionRequestType = value;
            }
        }
        
        /// <summary>
        ///HasLots
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public bool HasLots {
            get {
                return _hasLots;
            }
            set {
                _hasLots = value;
            }
        }
        
        /// <summary>
        /// Carries unknown members for IExtensibleDataObject across a round trip.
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
