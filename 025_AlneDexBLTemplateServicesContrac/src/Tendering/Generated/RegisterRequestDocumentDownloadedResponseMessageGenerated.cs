/*
 * Reply to a document-download registration that carries a single flag,
 * RequestDocumentDownloadRegistered. The flag starts false, so a reply the service never sets
 * reads as not registered. No error text comes with it to explain a false value.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the ResponseMessage of the RegisterRequestDocumentDownloadedRequestMessage service.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class RegisterRequestDocumentDownloadedResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// False until the service sets it.
        /// </summary>
        private bool _requestDocumentDownloadRegistered;

        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Defines if was successful in registering the event.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public bool RequestDocumentDownloadRegistered
        {
            get
            {
                return this._requestDocumentDownloadRegistered;
            }
            set
            {
                this._requestDocumentDownloadRegistered = value;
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
        /// Public, so the service can build the reply directly.
        /// </summary>
        public RegisterRequestDocumentDownloadedResponseMessageGenerated()
        {
        }
    }
}
