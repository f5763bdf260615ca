namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the ResponseMessage of the RegisterToReplyRequestMessage service.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class RegisterToReplyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// Plain bool here, unlike the nullable flag in the ready-to-open reply, so a missing value
        /// reads as false.
        /// </summary>
        private bool _needsRedirectToDorviFen;

        /// <summary>
        /// Filled when no DorviFen comes back, so the caller can refresh the state display in
        /// place.
        /// </summary>
        private string _stateLabel;

        /// <summary>
        /// Null on success; validation failures are reported here rather than thrown.
        /// </summary>
        private string _errorMessage;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Take user to this step. Specially if the "Register to Reply" step is not enabled anymore.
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
        /// Redirect to next if step was skipped. Messages displayed are the step messages if it exists or the subscription.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public bool NeedsRedirectToDorviFen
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
        /// The updated StateLabel of the Operation, returned in case that there's no dorviFen returned
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string StateLabel
        {
            get
            {
                return this._stateLabel;
            }
            set
            {
                this._stateLabel = value;
            }
        }

        /// <summary>
        /// If anything happened or the simple validations did not pass.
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
        /// Keeps members this version does not know.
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

        public RegisterToReplyResponseMessageGenerated()
        {
        }
    }
}
