/*
 * Reply to a negotiation-invitation decision that carries only Success. It defaults to false, so
 * an untouched reply reports failure.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the ResponseMessage of the RegisterNegotiationInvitationDecisionRequestMessage service.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class RegisterNegotiationInvitationDecisionResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// False by default.
        /// </summary>
        private bool _success;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// No error text travels with it, so a false value gives the caller no reason.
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
        /// Round-trip bag for unknown elements.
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
        /// Public, unlike the request side.
        /// </summary>
        public RegisterNegotiationInvitationDecisionResponseMessageGenerated()
        {
        }
    }
}
