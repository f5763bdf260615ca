/*
 * Request message for saving and publishing a negotiation request. It carries the current step
 * metadata, the negotiation request, the originator party, a list of PPI parties and an auction,
 * each a separate body element. The constructors only forward caller or request info to
 * RequestMessageDataContract. SaveAndPublishNegotiationRequestRequestMessage derives from it and
 * chains through the same three constructors. Every member is a reference type, so any of them may
 * be null when the message is sent, and this class checks none of them.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class SaveAndPublishNegotiationRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until set; the message does not check that a step is present.
        /// </summary>
        private StepMetaDataDataContract _currentStep;

        /// <summary>
        /// Backs NegotiationRequest, the main document of the message.
        /// </summary>
        private NegotiationRequestDataContract _negotiationRequest;

        /// <summary>
        /// A single party, kept separate from the PPIParties list; nothing here checks that it is
        /// absent from that list.
        /// </summary>
        private PartyDataContract _originatorParty;

        /// <summary>
        /// Null until assigned, which differs from an empty list; this class does not turn one into
        /// the other.
        /// </summary>
        private CustomListDataContract<PartyDataContract> _pPIParties;

        /// <summary>
        /// Typed by the Eauctions contracts, unlike the Tendering and ProcedureProfile types used
        /// by the other members; it may be null.
        /// </summary>
        private AuctionDataContract _auction;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply an IRequestCaller or RequestMessageInfo; the
        /// derived message's protected constructor chains here.
        /// </summary>
        protected SaveAndPublishNegotiationRequestRequestMessageGenerated()
        {
        }
        
        public SaveAndPublishNegotiationRequestRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public SaveAndPublishNegotiationRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMemberAttribute()]
        public StepMetaDataDataContract CurrentStep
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
        
        [MessageBodyMemberAttribute()]
        public NegotiationRequestDataContract NegotiationRequest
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
        
        [MessageBodyMemberAttribute()]
        public PartyDataContract OriginatorParty
        {
            get
            {
                return this._originatorParty;
            }
            set
            {
                this._originatorParty = value;
            }
        }
        
        /// <summary>
        /// Sent as one body element that holds the whole list; renaming the property changes that
        /// element's name on the wire.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<PartyDataContract> PPIParties
        {
            get
            {
                return this._pPIParties;
            }
            set
            {
                this._pPIParties = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public AuctionDataContract Auction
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
        
        public ExtensionDataObject ExtensionData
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
