/*
 * Packs the inputs for changing an e-auction request's minimum bid type into a WCF request
 * message. It holds four body members: a request identifier string, a new screen configuration
 * name, the minimum bid type record and a full request record. The derived class in the parent
 * namespace forwards the two public constructors, which need a request caller or request info, to
 * the shared request base. Nothing here checks the identifier against the record's own data, so
 * keeping the two consistent is left to whoever fills the message.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateMinimumBidTypeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// All four fields are reference types, so any left unset are null. No setter validates its
        /// value or copies it; each stores the reference it receives.
        /// </summary>
        private string _eAuctionRequestUniqueIdentifier;
        
        private string _newScreenConfigurationName;
        
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract _eAuctionMinimumBidType;
        
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _eAuctionRequest;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply caller or request information to build this
        /// message.
        /// </summary>
        protected UpdateMinimumBidTypeRequestMessageGenerated() {
        }

        public UpdateMinimumBidTypeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public UpdateMinimumBidTypeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EAuctionRequestUniqueIdentifier {
            get {
                return this._eAuctionRequestUniqueIdentifier;
            }
            set {
                this._eAuctionRequestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Stored as plain text, with no check here against any list of configuration names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string NewScreenConfigurationName {
            get {
                return this._newScreenConfigurationName;
            }
            set {
                this._newScreenConfigurationName = value;
            }
        }
        
        /// <summary>
        /// A separate body member from EAuctionRequest below. The two are set and serialized
        /// independently, so one can be filled while the other stays null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract EAuctionMinimumBidType {
            get {
                return this._eAuctionMinimumBidType;
            }
            set {
                this._eAuctionMinimumBidType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract EAuctionRequest {
            get {
                return this._eAuctionRequest;
            }
            set {
                this._eAuctionRequest = value;
            }
        }

        /// <summary>
        /// Holds data the serializer could not map, for round-tripping through
        /// IExtensibleDataObject. It has no body-member attribute, so the message contract does not
        /// send it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateMinimumBidTypeRequestMessage : UpdateMinimumBidTypeRequestMessageGenerated
    {
        protected UpdateMinimumBidTypeRequestMessage()
        {
        }

        public UpdateMinimumBidTypeRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public UpdateMinimumBidTypeRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo) 
        {
        }
    }
}
