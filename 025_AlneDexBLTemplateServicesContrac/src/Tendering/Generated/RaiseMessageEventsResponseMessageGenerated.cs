/*
 * Reply to a raise-message-events request that declares no body members of its own, only
 * ExtensionData for unknown elements. Beyond what ResponseMessageDataContract carries, it tells
 * the caller nothing about the outcome.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the ResponseMessage of the RaiseMessageEventsRequestMessage service.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public partial class RaiseMessageEventsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Holds elements the contract does not know, so they are kept across a round trip.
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
        /// Public, unlike the request constructors, so the service can create the reply directly.
        /// </summary>
        public RaiseMessageEventsResponseMessageGenerated()
        {
        }
    }
}
