/*
 * Request body naming an award qualification item and a note on it by numeric IDs, for the
 * remove-note operation. Both IDs are nullable longs, so a caller can leave either one out and the
 * receiver gets null rather than zero. The three constructors only forward to the request base
 * class. The protected parameterless one stops outside code from creating the message without an
 * IRequestCaller or RequestMessageInfo.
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
    public partial class RemoveNoteFromAwardQualificationItemRequestMessageGenerated 
                        : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
                        , IExtensibleDataObject
    {
        protected RemoveNoteFromAwardQualificationItemRequestMessageGenerated() : base() {}
        public RemoveNoteFromAwardQualificationItemRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveNoteFromAwardQualificationItemRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {}
        private System.Nullable<long> _qualificationItemID;
        [MessageBodyMember]  public System.Nullable<long> QualificationItemID
        {
            get { return _qualificationItemID; }
            set { _qualificationItemID = value; }
        }
        private System.Nullable<long> _noteId;
        [MessageBodyMember]  public System.Nullable<long> NoteId
        {
            get { return _noteId; }
            set { _noteId = value; }
        }
        /// <summary>
        /// This field is kept out of NonSerialized-aware serialization and is reached only through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
