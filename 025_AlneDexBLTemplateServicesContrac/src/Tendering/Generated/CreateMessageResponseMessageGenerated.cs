/*
 * Response contract that sends a message's Guid and long identifiers as two SOAP body parts, on
 * top of whatever ResponseMessageDataContract supplies. Each property is a plain field read or
 * write with no checks. ExtensionData lets DataContractSerializer keep unknown data so it can be
 * written back out.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateMessageResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized keeps the extension data out of field-based formatters such as
        /// BinaryFormatter.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        private System.Guid _messageUniqueIdentifier;
        private long _messageId;
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Guid MessageUniqueIdentifier
        {
            get
            {
                return this._messageUniqueIdentifier;
            }
            set
            {
                this._messageUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Nothing marks the value as set: a response whose MessageId is never assigned sends 0,
        /// the same as an explicit 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long MessageId
        {
            get
            {
                return this._messageId;
            }
            set
            {
                this._messageId = value;
            }
        }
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
