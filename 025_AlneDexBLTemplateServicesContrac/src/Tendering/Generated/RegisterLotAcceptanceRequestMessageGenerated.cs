/*
 * Request that records an acceptance decision for one envelope lot. InboxEnvelopeLotId picks the
 * lot, AcceptanceState gives the state to apply and Justification gives the reason. None of the
 * three is checked here, so a null id or a missing state is passed on unchanged to the handling
 * service. Callers construct it through the IRequestCaller or RequestMessageInfo overload.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public partial class RegisterLotAcceptanceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so an unset lot (null) stays distinct from an id of 0.
        /// </summary>
        private System.Nullable<long> _inboxEnvelopeLotId;

        /// <summary>
        /// Reference to the state contract; null until set.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract _acceptanceState;

        /// <summary>
        /// Optional as far as this class goes: no rule requires it for any state.
        /// </summary>
        private string _justification;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: only derived types such as RegisterLotAcceptanceRequestMessage call it.
        /// </summary>
        protected RegisterLotAcceptanceRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Hands the caller to the RequestMessageDataContract base.
        /// </summary>
        public RegisterLotAcceptanceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
    		: base(reqCaller)
        {
        }

        /// <summary>
        /// Hands request info to the base instead of a caller.
        /// </summary>
        public RegisterLotAcceptanceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
    		: base(reqInfo)
        {
        }

        /// <summary>
        /// Identification of the envelope/lot in the inbox
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> InboxEnvelopeLotId
        {
            // Stores any value, including null or a negative id, without checks.
            get
            {
                return this._inboxEnvelopeLotId;
            }
            set
            {
                this._inboxEnvelopeLotId = value;
            }
        }

        /// <summary>
        /// Has no summary, and the value is stored without any check against the lot's current
        /// state.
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
        /// Preserves unrecognised elements across a round trip.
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
