/*
 * Reply to the receiving-offers request, reporting Success and an ErrorMessage. Success defaults
 * to false, so a reply the service never sets reads as a failure. ErrorMessage stays null unless
 * it is filled. ExtensionData keeps unknown elements across a round trip.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the ResponseMessage of the ReceivingOffersRequestMessage service.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class ReceivingOffersResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// False until the service sets it.
        /// </summary>
        private bool _success;

        /// <summary>
        /// Null when no error is reported. Nothing here keeps it consistent with Success, so both
        /// can be set at once.
        /// </summary>
        private string _errorMessage;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Represents if it succeeded to register the receiving of offers.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public bool Success
        {
            // Plain field access with no derived logic.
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
        /// An error message if something happened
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
        /// Keeps unrecognised elements through a round trip.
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
        /// Public, so the service can build the reply without caller information.
        /// </summary>
        public ReceivingOffersResponseMessageGenerated()
        {
        }
    }
}
