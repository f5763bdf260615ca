/*
 * Defines the body of a WCF request message that names a reply analysis and a procedure inbox by
 * string identifiers and carries up to four edits: an added note, the id of a removed note, an
 * added non-compliance and the id of a removed non-compliance. Each is its own MessageBodyMember
 * and each can be left null, so one message may carry any mix of additions and removals, including
 * none. A caller creates it through a public constructor that passes caller data or request info
 * to the base.
 */
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Data.Generated;
using Fenlalio.CommonLibrary.Module.Message;
using Fenlalio.CommonLibrary.Module.Message.Generated;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request message<br />
    /// <br />
    /// <br />
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Privates
        /// <summary>
        /// Both identifiers are strings that stay null unless set, and nothing here checks that
        /// they are present.
        /// </summary>
        private System.String _replyAnalysisIdentifier;
        private System.String _procedureInboxIdentifier;
        /// <summary>
        /// A reference type, so null means no note was added in this message.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract _noteAdded;
        /// <summary>
        /// Nullable&lt;long&gt;, so null means nothing was removed, while a value such as 0 is
        /// still a value and is sent as one.
        /// </summary>
        private System.Nullable<System.Int64> _noteRemovedId;
        /// <summary>
        /// Pairs with _nonComplianceRemovedId the same way _noteAdded pairs with _noteRemovedId,
        /// and no rule stops both being set in one message.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceDataContract _nonComplianceAdded;
        private System.Nullable<System.Int64> _nonComplianceRemovedId;
        #endregion
        #region Default constructor
        /// <summary>
        /// Protected, so outside code must pass caller data or request info through a public
        /// constructor.
        /// </summary>
        protected UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessageGenerated() { }
        #endregion
        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion

        #region Public properties
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String ReplyAnalysisIdentifier
        {
            get { return _replyAnalysisIdentifier; }
            set { _replyAnalysisIdentifier = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String ProcedureInboxIdentifier
        {
            get { return _procedureInboxIdentifier; }
            set { _procedureInboxIdentifier = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract NoteAdded
        {
            get { return _noteAdded; }
            set { _noteAdded = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.Int64> NoteRemovedId
        {
            get { return _noteRemovedId; }
            set { _noteRemovedId = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceDataContract NonComplianceAdded
        {
            get { return _nonComplianceAdded; }
            set { _nonComplianceAdded = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.Int64> NonComplianceRemovedId
        {
            get { return _nonComplianceRemovedId; }
            set { _nonComplianceRemovedId = value; }
        }

        /// <summary>
        /// ExtensionData has no MessageBodyMember attribute, so it is not a body part of the
        /// message.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
