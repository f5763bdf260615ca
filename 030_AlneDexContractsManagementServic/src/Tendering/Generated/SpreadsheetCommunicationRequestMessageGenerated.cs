/*
 * Carries a spreadsheet communication request with a message text, an optional success flag and an
 * optional event type, each a WCF message body member. The two nullable members let a sender leave
 * a value out, which is distinct from sending false or a particular event type.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SpreadsheetCommunicationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _message;
        /// <summary>
        /// Three states: null when not set, true, or false.
        /// </summary>
        private System.Nullable<bool> _success;
        /// <summary>
        /// Nullable&lt;T&gt; accepts only value types, so the event type is a struct or enum, and
        /// null here means no event type was given.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract> _eventType;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must build the message from a caller or request info.
        /// </summary>
        protected SpreadsheetCommunicationRequestMessageGenerated()
        {
        }
        
        public SpreadsheetCommunicationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SpreadsheetCommunicationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }
        
        
        /// <summary>
        /// A receiver must handle HasValue being false as well as true and false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
            }
        }
        
        
        /// <summary>
        /// Reading .Value without checking HasValue throws InvalidOperationException when the
        /// sender left this out.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Communications.PETEventTypeDataContract> EventType
        {
            get
            {
                return _eventType;
            }
            set
            {
                _eventType = value;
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
        }}
}
#pragma warning restore 1591
