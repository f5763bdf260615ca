namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the request to determine if a dossier phase is ready to open and if an information phase should be skipped ("step is ready" to open)
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class ReadyToOpenPhaseRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The in-memory step configuration, as the caller holds it, that the check runs against;
        /// the check does not load it itself.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

        /// <summary>
        /// The inbox document being opened; both body members are null unless the caller assigns
        /// them.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInboxDataContract _currentDocument;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor for serializers and subclasses; request callers go through the
        /// caller or info overloads.
        /// </summary>
        protected ReadyToOpenPhaseRequestMessageGenerated()
        {
        }

        public ReadyToOpenPhaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
    		: base(reqCaller)
        {
        }

        public ReadyToOpenPhaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
    		: base(reqInfo)
        {
        }

        /// <summary>
        /// Represents the current step being executed. It is an in-memory instance with the configurations to be used in the determination.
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
        /// Current inbox document which is being opened
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInboxDataContract CurrentDocument
        {
            get
            {
                return this._currentDocument;
            }
            set
            {
                this._currentDocument = value;
            }
        }

        /// <summary>
        /// Preserves members unknown to this version so a round trip does not lose them.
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
