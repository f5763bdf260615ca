namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the request to register the supplier's decision about a specific negotiation in the negotiation forms. Two methods should be available in the FormService interface: "ReplyNegotiationInvitation" and "NegotiationInvitationReply". The first to take activity out of collab and the later for the web service. A specific Popup should be used to show the message and provide the accept/decline buttons.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class RegisterNegotiationInvitationDecisionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// String key taken from the inbox, which works even when the supplier has no procedure
        /// profile.
        /// </summary>
        private string _negotiationReplyUniqueIdentifier;

        /// <summary>
        /// Non-nullable, so an unset value reaches the service as a refusal; callers must set it
        /// explicitly.
        /// </summary>
        private bool _acceptedBySupplier;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor for serializers and subclasses.
        /// </summary>
        protected RegisterNegotiationInvitationDecisionRequestMessageGenerated()
        {
        }

        public RegisterNegotiationInvitationDecisionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
    		: base(reqCaller)
        {
        }

        public RegisterNegotiationInvitationDecisionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
    		: base(reqInfo)
        {
        }

        /// <summary>
        /// Negotiation reply unique identifier. Can be obtained from the collab page or from the inbox. The supplier might not have a procedure profile, so obtain from the inbox itself.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string NegotiationReplyUniqueIdentifier
        {
            get
            {
                return this._negotiationReplyUniqueIdentifier;
            }
            set
            {
                this._negotiationReplyUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Register if the supplier accepted or refused the invitation to the negotiation
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public bool AcceptedBySupplier
        {
            get
            {
                return this._acceptedBySupplier;
            }
            set
            {
                this._acceptedBySupplier = value;
            }
        }

        /// <summary>
        /// Keeps unknown members from newer senders.
        /// </summary>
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
