namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the ResponseMessage of the RegisterEnvelopeAcceptanceRequestMessage service.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class RegisterEnvelopeAcceptanceResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so null means not reported, which is not the same as false, meaning nothing
        /// changed.
        /// </summary>
        private System.Nullable<bool> _envelopesAcceptanceChanged;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A boolean representing if the envelopes acceptance changed for at least one envelope. In envelopes mode, should change the "Job Done" after the user interacts with the service operation. In lots mode, should already have changed.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> EnvelopesAcceptanceChanged
        {
            get
            {
                return this._envelopesAcceptanceChanged;
            }
            set
            {
                this._envelopesAcceptanceChanged = value;
            }
        }

        /// <summary>
        /// Keeps members from newer versions that this one does not know.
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

        public RegisterEnvelopeAcceptanceResponseMessageGenerated()
        {
        }
    }
}
