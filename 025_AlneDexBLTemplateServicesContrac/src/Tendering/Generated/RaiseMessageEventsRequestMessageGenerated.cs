/*
 * Carries one body member, Message, to the service that raises that message's events.
 * ExtensionData keeps any elements this contract does not know. Callers build it through the
 * IRequestCaller or RequestMessageInfo constructor, and each of these forwards to
 * RequestMessageDataContract. The parameterless constructor is protected, so only derived types
 * such as RaiseMessageEventsRequestMessage use it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Represents the request for raising message events.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public partial class RaiseMessageEventsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Backing store for Message; it stays null until a caller sets it.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageDataContract _message;

        /// <summary>
        /// NonSerialized keeps the round-trip bag out of field-based serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code cannot create a request with neither caller nor request info.
        /// </summary>
        protected RaiseMessageEventsRequestMessageGenerated()
        {
        }

        public RaiseMessageEventsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
    		: base(reqCaller)
        {
        }

        public RaiseMessageEventsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
    		: base(reqInfo)
        {
        }

        /// <summary>
        /// Message to raise
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageDataContract Message
        {
            get
            {
                // There is no check on read or write, so a null Message passes through unchanged
                // and consumers must test it themselves.
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        /// <summary>
        /// DataContractSerializer fills this with unrecognised elements, so they survive a
        /// deserialize and reserialize round trip.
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
