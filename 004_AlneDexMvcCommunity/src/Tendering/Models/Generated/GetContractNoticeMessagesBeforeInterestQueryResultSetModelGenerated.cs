/*
 * Describes one row of the before-interest query result as six value nodes: an Int64 MessageId, a
 * MessageTypeValueNode, string nodes for ObjectReference, Subject and AmendmentUniqueIdentifier,
 * and a DateTimeValueNode for MessageDate. The constructor builds and registers these nodes in
 * declaration order and then attaches the result set validator. IsDirty reports whether the base
 * or any of the nodes has changed.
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
    public abstract class GetContractNoticeMessagesBeforeInterestQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Every backing field starts null and is filled only by the constructor. IsDirty
        /// dereferences all six, so a derived class must not set any of them to null.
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
        /// Evaluated left to right with short-circuit OR: when only Subject is dirty, base,
        /// MessageId, MessageType, ObjectReference and Subject are checked and the last two nodes
        /// are skipped. Fields are read directly, bypassing the virtual properties.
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

        public GetContractNoticeMessagesBeforeInterestQueryResultSetModelGenerated()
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

            // Assigned after all child nodes exist, so each model instance gets its own validator
            // object.
            this.Validator = new GetContractNoticeMessagesBeforeInterestQueryResultSetModelValidator();
        }
    }
}
