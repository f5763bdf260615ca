/*
 * Generated base of the contract-notice cancellation entity, built on MVCEntityModelBase. Seven
 * value nodes hold the cancel date, user and company codes, internal and external comments, a
 * cancel receipt id and the contract notice id. The constructor creates and registers each node,
 * then attaches the concrete validator. IsDirty combines the base flag with every node's flag.
 * Clone builds a fresh concrete model, copies each node's value and the inherited Id, and can mark
 * the copy as new with a generated Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContractNoticeCancelDataModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly. The constructor sets every one of them, and
        /// only the protected setters can replace them afterwards.
        /// </summary>
        private DateTimeValueNode _cancelDate;
        private StringValueNode _cancelUserCode;
        private StringValueNode _cancelCompanyCode;
        private StringValueNode _internalComments;
        private StringValueNode _externalComments;
        private Int64ValueNode _cancelReceiptId;
        private Int64ValueNode _contractNoticeId;

        /// <summary>
        /// Each property returns its backing field, and its setter is protected so only this class
        /// and subclasses can swap the node. Clone reads through these properties, while IsDirty
        /// reads the fields.
        /// </summary>
        public virtual DateTimeValueNode CancelDate
        {
            get
            {
                return _cancelDate;
            }
            protected set
            {
                _cancelDate = value;
            }
        }

        public virtual StringValueNode CancelUserCode
        {
            get
            {
                return _cancelUserCode;
            }
            protected set
            {
                _cancelUserCode = value;
            }
        }

        public virtual StringValueNode CancelCompanyCode
        {
            get
            {
                return _cancelCompanyCode;
            }
            protected set
            {
                _cancelCompanyCode = value;
            }
        }

        public virtual StringValueNode InternalComments
        {
            get
            {
                return _internalComments;
            }
            protected set
            {
                _internalComments = value;
            }
        }

        public virtual StringValueNode ExternalComments
        {
            get
            {
                return _externalComments;
            }
            protected set
            {
                _externalComments = value;
            }
        }

        public virtual Int64ValueNode CancelReceiptId
        {
            get
            {
                return _cancelReceiptId;
            }
            protected set
            {
                _cancelReceiptId = value;
            }
        }

        public virtual Int64ValueNode ContractNoticeId
        {
            get
            {
                return _contractNoticeId;
            }
            protected set
            {
                _contractNoticeId = value;
            }
        }

        /// <summary>
        /// Evaluated left to right: the base flag first, then the seven nodes in declaration order,
        /// stopping at the first dirty one. A node added to this model must also be added here, or
        /// its edits will not mark the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _cancelDate.IsDirty || _cancelUserCode.IsDirty || _cancelCompanyCode.IsDirty || _internalComments.IsDirty || _externalComments.IsDirty || _cancelReceiptId.IsDirty || _contractNoticeId.IsDirty;
            }
        }

        /// <summary>
        /// Each node is created and passed to AddChildNode before the next one. The Id node is not
        /// created here; it comes from the entity base. Validator is set last, to the concrete
        /// subclass validator.
        /// </summary>
        public ContractNoticeCancelDataModelGenerated()
        {
            CancelDate = new DateTimeValueNode();
            AddChildNode(CancelDate);
            CancelUserCode = new StringValueNode();
            AddChildNode(CancelUserCode);
            CancelCompanyCode = new StringValueNode();
            AddChildNode(CancelCompanyCode);
            InternalComments = new StringValueNode();
            AddChildNode(InternalComments);
            ExternalComments = new StringValueNode();
            AddChildNode(ExternalComments);
            CancelReceiptId = new Int64ValueNode();
            AddChildNode(CancelReceiptId);
            ContractNoticeId = new Int64ValueNode();
            AddChildNode(ContractNoticeId);
            
            Validator = new ContractNoticeCancelDataModelValidator();
        }

        /// <summary>
        /// Object-typed clone from the base contract. It calls Clone(false), so the copy keeps the
        /// source's Id value.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies values, not nodes. The new model's constructor builds its own nodes and only each
        /// Value is carried over, so the two models never share these node objects.
        /// </summary>
        public virtual ContractNoticeCancelDataModel Clone(bool markAsNew)
        {
            ContractNoticeCancelDataModel newNode = new ContractNoticeCancelDataModel();

            newNode.CancelDate.Value = this.CancelDate.Value;
            newNode.CancelUserCode.Value = this.CancelUserCode.Value;
            newNode.CancelCompanyCode.Value = this.CancelCompanyCode.Value;
            newNode.InternalComments.Value = this.InternalComments.Value;
            newNode.ExternalComments.Value = this.ExternalComments.Value;
            newNode.CancelReceiptId.Value = this.CancelReceiptId.Value;
            // Id comes from MVCEntityModelBase. It is copied even when markAsNew will replace it
            // just below.
            newNode.Id.Value = this.Id.Value;
            newNode.ContractNoticeId.Value = this.ContractNoticeId.Value;

            // Example: with markAsNew false, the copy carries the same Id value as the source.
            // With true, MarkNew runs and the Id is then replaced, so the copy no longer carries
            // the source's Id.
            if (markAsNew)
            {
                newNode.MarkNew();
                // Assigns the Id property itself rather than Id.Value, replacing the node the
                // constructor created with whatever GenerateRandomId returns.
                newNode.Id = GenerateRandomId();
            }

            return newNode;
        }
    }
}
