/*
 * Carries the inputs of CreateCounterProposalsFromEAuction: an auction identifier and a list of
 * AuctionBidDataContract bids, each an unwrapped body part. Unlike the other eAuction requests, it
 * holds the identifier as AuctionId, and it sends no workflow step. Constructors forward to
 * RequestMessageDataContract, and CreateCounterProposalsFromEAuctionRequestMessage derives from
 * this type.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Request Message for the generic CreateCounterProposalsFromEAuction operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
    public partial class CreateCounterProposalsFromEAuctionRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// String identifier stored as given; nothing here checks it against the bids.
        /// </summary>
        private string _auctionId;
        
        /// <summary>
        /// The list reference is held, not copied, so adding bids to it after assignment changes
        /// what is sent. Null and an empty list both pass the setter.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidDataContract> _eAuctionBids;

        /// <summary>
        /// Protected: outside callers must supply an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected CreateCounterProposalsFromEAuctionRequestMessageGenerated() {
        }
        
        public CreateCounterProposalsFromEAuctionRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateCounterProposalsFromEAuctionRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        ///AuctionId
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string AuctionId {
            get {
                return _auctionId;
            }
            set {
                _auctionId = value;
            }
        }
        
        /// <summary>
        ///EAuctionBids
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidDataContract> EAuctionBids {
            get {
                return _eAuctionBids;
            }
            set {
                _eAuctionBids = value;
            }
        }
        
        /// <summary>
        /// Lets IExtensibleDataObject keep members this type does not know through a data contract
        /// round trip.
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
