/*
 * Models one row of the contract notice messages query result with the same six value nodes as the
 * before-interest result set: MessageId, MessageType, ObjectReference, Subject, MessageDate and
 * AmendmentUniqueIdentifier. The constructor creates each node, registers it with AddChildNode in
 * declaration order and finally attaches the result set validator. IsDirty ORs the base flag with
 * every node's flag.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Null until the constructor assigns it, like the other five fields. Because IsDirty reads
        /// them directly, none may be replaced with null.
        /// </summary>
        Int64ValueNode _messageId = null;
        public virtual Int64ValueNode MessageId
        {
            get { return _messageId; }
            protected set { _messageId = value;}
        }

        MessageTypeValueNode _messageType = null;
        public virtual MessageTypeValueNode MessageType
        {
            get { return _messageType; }
            protected set { _messageType = value;}
        }

        StringValueNode _objectReference = null;
        public virtual StringValueNode ObjectReference
        {
            get { return _objectReference; }
            protected set { _objectReference = value;}
        }

        StringValueNode _subject = null;
        public virtual StringValueNode Subject
        {
            get { return _subject; }
            protected set { _subject = value;}
        }

        DateTimeValueNode _messageDate = null;
        public virtual DateTimeValueNode MessageDate
        {
            get { return _messageDate; }
            protected set { _messageDate = value;}
        }

        StringValueNode _amendmentUniqueIdentifier = null;
        public virtual StringValueNode AmendmentUniqueIdentifier
        {
            get { return _amendmentUniqueIdentifier; }
            protected set { _amendmentUniqueIdentifier = value;}
        }

        /// <summary>
        /// Stops at the first true value: if MessageId is dirty, only base and MessageId are read.
        /// Reading fields instead of the virtual properties means property overrides are not seen
        /// here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                base.IsDirty ||
                _messageId.IsDirty ||
                _messageType.IsDirty ||
                _objectReference.IsDirty ||
                _subject.IsDirty ||
                _messageDate.IsDirty ||
                _amendmentUniqueIdentifier.IsDirty;
            }
        }

        public GetContractNoticeMessagesQueryResultSetModelGenerated()
        {
            this.MessageId = new Int64ValueNode();
            this.AddChildNode(this.MessageId);
            this.MessageType = new MessageTypeValueNode();
            this.AddChildNode(this.MessageType);
            this.ObjectReference = new StringValueNode();
            this.AddChildNode(this.ObjectReference);
            this.Subject = new StringValueNode();
            this.AddChildNode(this.Subject);
            this.MessageDate = new DateTimeValueNode();
            this.AddChildNode(this.MessageDate);
            this.AmendmentUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.AmendmentUniqueIdentifier);

            // Set last, once every child node is registered, giving one validator object per
            // model.
            this.Validator = new GetContractNoticeMessagesQueryResultSetModelValidator();
        }
    }
}
