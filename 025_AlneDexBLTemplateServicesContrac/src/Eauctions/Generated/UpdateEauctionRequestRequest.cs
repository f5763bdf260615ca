/*
 * Carries an e-auction request record to an update operation as a WCF message contract whose only
 * body member is that record. The derived class in the parent namespace adds no members and only
 * forwards its constructors. Those constructors pass either a request caller or ready request info
 * through the generated base to the shared request base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class UpdateEauctionRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _eAuctionRequest;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Protected, so code outside the type hierarchy cannot create this message without caller
        /// or request information.
        /// </summary>
        protected UpdateEauctionRequestRequestMessageGenerated() {
        }

        public UpdateEauctionRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public UpdateEauctionRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        
        
        /// <summary>
        /// The only body member; nothing here rejects a null record or copies the one assigned.
        /// </summary>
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
        /// Keeps unmapped serializer data for round-tripping. Without a body-member attribute it is
        /// not part of the message body.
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
    public partial class UpdateEauctionRequestRequestMessage : UpdateEauctionRequestRequestMessageGenerated
    {
        /// <summary>
        /// Keeps the base's protected access, so the two public constructors below stay the only
        /// way for outside code to build this request.
        /// </summary>
        protected UpdateEauctionRequestRequestMessage()
        {
        }

        public UpdateEauctionRequestRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public UpdateEauctionRequestRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo) 
        {
        }
    }
}
