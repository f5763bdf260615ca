/*
 * Request body identifying an inbox envelope and one of its notes by numeric IDs, for the
 * remove-note operation on procedure inbox envelopes. Each ID is a nullable long, so an unset
 * value travels as null instead of zero and the receiver can tell the two apart.
 */
using System;
using System.Web;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveNoteFromProcedureInboxEnvelopeRequestMessageGenerated 
                        : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
                        , IExtensibleDataObject
    {
        /// <summary>
        /// This constructor is protected, so outside code has to build the request with an
        /// IRequestCaller or a RequestMessageInfo. The public constructors pass either one straight
        /// to the base class.
        /// </summary>
        protected RemoveNoteFromProcedureInboxEnvelopeRequestMessageGenerated() : base() {}
        public RemoveNoteFromProcedureInboxEnvelopeRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveNoteFromProcedureInboxEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {}
        private System.Nullable<long> _inboxEnvelopeId;
        [MessageBodyMember]  public System.Nullable<long> InboxEnvelopeId
        {
            get { return _inboxEnvelopeId; }
            set { _inboxEnvelopeId = value; }
        }
        private System.Nullable<long> _noteId;
        [MessageBodyMember]  public System.Nullable<long> NoteId
        {
            get { return _noteId; }
            set { _noteId = value; }
        }
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
