/*
 * Reply to a lot-acceptance request that returns AddedAction, the action record the service added,
 * plus ExtensionData for unknown elements. AddedAction is null unless the service fills it, so
 * callers should not assume an action came back.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the ResponseMessage of the RegisterLotAcceptanceRequestMessage service.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class RegisterLotAcceptanceResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until the service sets it.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract _addedAction;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The added action.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract AddedAction
        {
            get
            {
                return this._addedAction;
            }
            set
            {
                this._addedAction = value;
            }
        }

        /// <summary>
        /// Keeps unrecognised elements through deserialize and reserialize.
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

        /// <summary>
        /// Public, so the service can create the reply directly.
        /// </summary>
        public RegisterLotAcceptanceResponseMessageGenerated()
        {
        }
    }
}
