/*
 * Request to register a supplier's reply for an opportunity dossier, carrying OpportunityDossierId
 * and the in-memory CurrentStep. Unlike the nullable ids in neighbouring requests, the dossier id
 * is a plain long. An unset id therefore arrives as 0 and cannot be told apart from a real 0.
 * Callers build it through the IRequestCaller or RequestMessageInfo constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the request to register a supplier's response to the email subscription.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class RegisterToReplyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to 0 when never assigned.
        /// </summary>
        private long _opportunityDossierId;

        /// <summary>
        /// Step contract reference; null until set.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: only derived types such as RegisterToReplyRequestMessage use it.
        /// </summary>
        protected RegisterToReplyRequestMessageGenerated()
        {
        }

        public RegisterToReplyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
    		: base(reqCaller)
        {
        }

        public RegisterToReplyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
    		: base(reqInfo)
        {
        }

        /// <summary>
        /// Has no summary, and any value is accepted, including 0 or a negative number.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public long OpportunityDossierId
        {
            get
            {
                return this._opportunityDossierId;
            }
            set
            {
                this._opportunityDossierId = value;
            }
        }

        /// <summary>
        /// Current step in memory
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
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

        /// <summary>
        /// Preserves unrecognised elements through a round trip.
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
