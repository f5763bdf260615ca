/*
 * Defines a WCF request with an envelope id, a procedure inbox identifier and an open phase id as
 * body parts. It derives from ProcedureInboxBaseRequestMessage rather than
 * RequestMessageDataContract, and its constructors forward the caller or request info to that
 * base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    [MessageContract()]
    public class OpenInboxEnvelopeRequestMessageGenerated : ProcedureInboxBaseRequestMessage
                                                                      , IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code builds it with a caller or request info.
        /// </summary>
        protected OpenInboxEnvelopeRequestMessageGenerated() : base() { }
    
        public OpenInboxEnvelopeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    
        public OpenInboxEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>
        /// Both ids are longs that default to 0, so an unset id is sent as 0 rather than omitted.
        /// </summary>
        [MessageBodyMember()]
        public long InboxEnvelopeId
        {
            get { return this._inboxEnvelopeId; }
            set { this._inboxEnvelopeId = value; }
        }

        /// <summary>
        /// A string identifier sent beside the numeric ids; nothing here checks that they refer to
        /// the same inbox.
        /// </summary>
        [MessageBodyMember()]
        public string ProcedureInboxUniqueIdentifier
        {
            get { return this._procedureInboxUniqueIdentifier; }
            set { this._procedureInboxUniqueIdentifier = value; }
        }

        [MessageBodyMember()]
        public long OpenPhaseId
        {
            get { return this._openPhaseId; }
            set { this._openPhaseId = value; }
        }

        #region Private members
        /// <summary>
        /// Excluded from runtime field serialization.
        /// </summary>
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        long _inboxEnvelopeId;
        string _procedureInboxUniqueIdentifier;
        long _openPhaseId;
        #endregion

        #region IExtensibleDataObject implementation
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
