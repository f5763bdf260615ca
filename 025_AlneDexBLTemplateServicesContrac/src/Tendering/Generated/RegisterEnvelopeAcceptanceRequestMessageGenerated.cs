namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the request to register the response about the envelopes acceptance.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class RegisterEnvelopeAcceptanceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Nullable with PhaseId, so a request can name either one envelope or every envelope in a
        /// phase; this contract doesn't enforce which one, or both, is set.
        /// </summary>
        private System.Nullable<long> _inboxEnvelopeId;

        private System.Nullable<long> _phaseId;

        /// <summary>
        /// Plain string read only for the log; the state actually applied comes from
        /// AcceptanceState.
        /// </summary>
        private string _acceptanceAction;

        /// <summary>
        /// Target state for the affected envelopes; the same type is used for lot acceptance.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract _acceptanceState;

        /// <summary>
        /// Whether this is required depends on the action, and the contract itself accepts null or
        /// empty.
        /// </summary>
        private string _justification;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor for serializers and subclasses.
        /// </summary>
        protected RegisterEnvelopeAcceptanceRequestMessageGenerated()
        {
        }

        public RegisterEnvelopeAcceptanceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
    		: base(reqCaller)
        {
        }

        public RegisterEnvelopeAcceptanceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
    		: base(reqInfo)
        {
        }

        /// <summary>
        /// Envelope instance id
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> InboxEnvelopeId
        {
            get
            {
                return this._inboxEnvelopeId;
            }
            set
            {
                this._inboxEnvelopeId = value;
            }
        }

        /// <summary>
        /// The phase id. Should move envelopes in this phase to certain state
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> PhaseId
        {
            get
            {
                return this._phaseId;
            }
            set
            {
                this._phaseId = value;
            }
        }

        /// <summary>
        /// Idenfies the action(Accept/Reject-Other/Without Evaluation). Used for log.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string AcceptanceAction
        {
            get
            {
                return this._acceptanceAction;
            }
            set
            {
                this._acceptanceAction = value;
            }
        }

        /// <summary>
        /// Tender Procedure Item state datacontract to put the envelopes in.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract AcceptanceState
        {
            get
            {
                return this._acceptanceState;
            }
            set
            {
                this._acceptanceState = value;
            }
        }

        /// <summary>
        /// A justification for the action. Some actions might have an obligatory justification and others not so much.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string Justification
        {
            get
            {
                return this._justification;
            }
            set
            {
                this._justification = value;
            }
        }

        /// <summary>
        /// Keeps unknown members on a round trip.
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
