/*
 * Holds the body of a request that names one inbox envelope by id and carries a note to add to it.
 * Unlike the non-compliance request, the note is a plain string rather than a record type. The
 * setters store null, empty or any length of text as given. Both values become body parts named
 * after their properties.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class AddNoteToProcedureInboxEnvelopeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        private long? _inboxEnvelopeId;
        /// <summary>
        /// Plain text here, while the matching response carries a note record type.
        /// </summary>
        private string _note;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        /// <summary>
        /// Reachable only from derived types, so outside code must supply a caller or request info.
        /// </summary>
        protected AddNoteToProcedureInboxEnvelopeRequestMessageGenerated()
        { }
        
        public AddNoteToProcedureInboxEnvelopeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddNoteToProcedureInboxEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        
        [MessageBodyMember]
        public long? InboxEnvelopeId
        {
            get
            {
                return _inboxEnvelopeId;
            }
            set
            {
                _inboxEnvelopeId = value;
            }
        }
        
        [MessageBodyMember]
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
