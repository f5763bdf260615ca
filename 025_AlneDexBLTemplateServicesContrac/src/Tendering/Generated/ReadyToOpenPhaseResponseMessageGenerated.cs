namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the ResponseMessage of the ReadyToOpenPhaseRequestMessage service.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class ReadyToOpenPhaseResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// False both when the step is not ready and when it should be skipped, so DorviFen and the
        /// redirect flag say which case applies.
        /// </summary>
        private bool _success;

        private string _errorMessage;

        /// <summary>
        /// Only meaningful when the current step is skipped; otherwise it may stay null.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// Nullable, so null means no answer was given, which is not the same as false; read it
        /// with GetValueOrDefault or HasValue.
        /// </summary>
        private System.Nullable<bool> _needsRedirectToDorviFen;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Represents if the step is ready to open and shouldn't be skipped
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        /// <summary>
        /// In case of any error messages
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }

        /// <summary>
        /// The next step if the current step should be skipped
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get
            {
                return this._dorviFen;
            }
            set
            {
                this._dorviFen = value;
            }
        }

        /// <summary>
        /// Indicates if should redirect the user to the next step because of a skip. If yes, the messages will be shown in the previous step if it exists or in the profile, normal behaviour.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> NeedsRedirectToDorviFen
        {
            get
            {
                return this._needsRedirectToDorviFen;
            }
            set
            {
                this._needsRedirectToDorviFen = value;
            }
        }

        /// <summary>
        /// Keeps unknown members from newer versions on a round trip.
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

        public ReadyToOpenPhaseResponseMessageGenerated()
        {
        }
    }
}
