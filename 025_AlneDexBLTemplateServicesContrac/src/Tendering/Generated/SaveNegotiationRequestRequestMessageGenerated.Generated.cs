/*
 * Holds the request for saving a negotiation request, with three body members: the current step,
 * the negotiation request and an auction, each a plain get/set over a private field. The two
 * public constructors forward a caller or request info to the base request type, and the protected
 * one serves derived types such as SaveNegotiationRequestRequestMessage. No property validates its
 * value, so any of the three parts can be sent as null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveNegotiationRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Step the caller was on; the response returns the following step in DorviFen.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

        /// <summary>
        /// Pairs with SavedNegotiationRequest on the response type, as _auction pairs with
        /// SavedAuction.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestDataContract _negotiationRequest;

        private AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract _auction;

        /// <summary>
        /// NonSerialized keeps this field out of field-by-field serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply a caller or request info to create the message.
        /// </summary>
        protected SaveNegotiationRequestRequestMessageGenerated() {
        }

        public SaveNegotiationRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public SaveNegotiationRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestDataContract NegotiationRequest
        {
            get
            {
                return this._negotiationRequest;
            }
            set
            {
                this._negotiationRequest = value;
            }
        }

        /// <summary>
        /// Serialized as a body element named Auction; renaming the property changes the element
        /// name on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract Auction
        {
            get
            {
                return this._auction;
            }
            set
            {
                this._auction = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
