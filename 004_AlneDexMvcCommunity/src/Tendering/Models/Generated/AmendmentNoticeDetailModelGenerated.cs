/*
 * Abstract generated base for an amendment-notice detail model that holds twenty-two value nodes:
 * change targets, old and new values, and related document and type settings. The constructor
 * creates every node, registers each one as a child of this model, and attaches an
 * AmendmentNoticeDetailModelValidator. IsDirty reports a change if the base or any of these nodes
 * is dirty. Clone copies each node's value and the Id into a new AmendmentNoticeDetailModel and
 * can mark that copy new with a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class AmendmentNoticeDetailModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, so every one of them must be non-null. The
        /// constructor fills them all.
        /// </summary>
        private StringValueNode _targetPIMId;
        private StringValueNode _targetOutlineId;
        private StringValueNode _targetLineId;
        private AmendmentNoticeDetailFieldTypeValueNode _targetFieldName;
        private StringValueNode _targetWarrantyDocument;
        private StringValueNode _targetContractDocument;
        private ContractDocumentBooleanChangeTypeValueNode _contractDocumentChangeType;
        private StringValueNode _newPIMId;
        private StringValueNode _newOutlineId;
        private StringValueNode _newLineId;
        private AmendmentNoticeDetailChangeTypeValueNode _changeType;
        private StringValueNode _oldValue;
        private StringValueNode _newValue;
        private StringValueNode _questionType;
        private StringValueNode _targetType;
        private StringValueNode _auxiliaryText;
        private AttestationDocumentTypeValueNode _attestationType;
        private StringValueNode _targetAttestationDocument;
        private StringValueNode _extraInfo;
        private AmendmentNoticeDetailPimTypeValueNode _pimQuestionType;
        private StringValueNode _translatorKey;
        private Int64ValueNode _amendmentNoticeDetailsId;
        /// <summary>
        /// The properties are virtual with protected setters. A setter only stores the node and
        /// never calls AddChildNode, so this class does not register a node assigned after
        /// construction as a child, although IsDirty will read it.
        /// </summary>
        public virtual StringValueNode TargetPIMId
        {
            get
            {
                return _targetPIMId;
            }
            protected set
            {
                _targetPIMId = value;
            }
        }
        public virtual StringValueNode TargetOutlineId
        {
            get
            {
                return _targetOutlineId;
            }
            protected set
            {
                _targetOutlineId = value;
            }
        }
        public virtual StringValueNode TargetLineId
        {
            get
            {
                return _targetLineId;
            }
            protected set
            {
                _targetLineId = value;
            }
        }
        /// <summary>
        /// Uses the field-type node, whose string operators let TargetFieldName == text parse text
        /// into the enum before comparing.
        /// </summary>
        public virtual AmendmentNoticeDetailFieldTypeValueNode TargetFieldName
        {
            get
            {
                return _targetFieldName;
            }
            protected set
            {
                _targetFieldName = value;
            }
        }
        public virtual StringValueNode TargetWarrantyDocument
        {
            get
            {
                return _targetWarrantyDocument;
            }
            protected set
            {
                _targetWarrantyDocument = value;
            }
        }
        public virtual StringValueNode TargetContractDocument
        {
            get
            {
                return _targetContractDocument;
            }
            protected set
            {
                _targetContractDocument = value;
            }
        }
        public virtual ContractDocumentBooleanChangeTypeValueNode ContractDocumentChangeType
        {
            get
            {
                return _contractDocumentChangeType;
            }
            protected set
            {
                _contractDocumentChangeType = value;
            }
        }
        public virtual StringValueNode NewPIMId
        {
            get
            {
                return _newPIMId;
            }
            protected set
            {
                _newPIMId = value;
            }
        }
        public virtual StringValueNode NewOutlineId
        {
            get
            {
                return _newOutlineId;
            }
            protected set
            {
                _newOutlineId = value;
            }
        }
        public virtual StringValueNode NewLineId
        {
            get
            {
                return _newLineId;
            }
            protected set
            {
                _newLineId = value;
            }
        }
        public virtual AmendmentNoticeDetailChangeTypeValueNode ChangeType
        {
            get
            {
                return _changeType;
            }
            protected set
            {
                _changeType = value;
            }
        }
        public virtual StringValueNode OldValue
        {
            get
            {
                return _oldValue;
            }
            protected set
            {
                _oldValue = value;
            }
        }
        public virtual StringValueNode NewValue
        {
            get
            {
                return _newValue;
            }
            protected set
            {
                _newValue = value;
            }
        }
        public virtual StringValueNode QuestionType
        {
            get
            {
                return _questionType;
            }
            protected set
            {
                _questionType = value;
            }
        }
        public virtual StringValueNode TargetType
        {
            get
            {
                return _targetType;
            }
            protected set
            {
                _targetType = value;
            }
        }
        public virtual StringValueNode AuxiliaryText
        {
            get
            {
                return _auxiliaryText;
            }
            protected set
            {
                _auxiliaryText = value;
            }
        }
        public virtual AttestationDocumentTypeValueNode AttestationType
        {
            get
            {
                return _attestationType;
            }
            protected set
            {
                _attestationType = value;
            }
        }
        public virtual StringValueNode TargetAttestationDocument
        {
            get
            {
                return _targetAttestationDocument;
            }
            protected set
            {
                _targetAttestationDocument = value;
            }
        }
        public virtual StringValueNode ExtraInfo
        {
            get
            {
                return _extraInfo;
            }
            protected set
            {
                _extraInfo = value;
            }
        }
        public virtual AmendmentNoticeDetailPimTypeValueNode PimQuestionType
        {
            get
            {
                return _pimQuestionType;
            }
            protected set
            {
                _pimQuestionType = value;
            }
        }
        public virtual StringValueNode TranslatorKey
        {
            get
            {
                return _translatorKey;
            }
            protected set
            {
                _translatorKey = value;
            }
        }
        /// <summary>
        /// This Int64 node is separate from the inherited Id, and Clone copies both.
        /// </summary>
        public virtual Int64ValueNode AmendmentNoticeDetailsId
        {
            get
            {
                return _amendmentNoticeDetailsId;
            }
            protected set
            {
                _amendmentNoticeDetailsId = value;
            }
        }
        /// <summary>
        /// The check short-circuits: base.IsDirty first, then the fields in declaration order,
        /// stopping at the first dirty one. Any new node field must be added here, in the
        /// constructor and in Clone, or its edits will not be reported or copied.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _targetPIMId.IsDirty
                || _targetOutlineId.IsDirty
                || _targetLineId.IsDirty
                || _targetFieldName.IsDirty
                || _targetWarrantyDocument.IsDirty
                || _targetContractDocument.IsDirty
                || _contractDocumentChangeType.IsDirty
                || _newPIMId.IsDirty
                || _newOutlineId.IsDirty
                || _newLineId.IsDirty
                || _changeType.IsDirty
                || _oldValue.IsDirty
                || _newValue.IsDirty
                || _questionType.IsDirty
                || _targetType.IsDirty
                || _auxiliaryText.IsDirty
                || _attestationType.IsDirty
                || _targetAttestationDocument.IsDirty
                || _extraInfo.IsDirty
                || _pimQuestionType.IsDirty
                || _translatorKey.IsDirty
                || _amendmentNoticeDetailsId.IsDirty
                ;
            }
        }
        /// <summary>
        /// Each property is assigned before AddChildNode reads it back through the getter, so each
        /// pair must stay in that order. These are virtual members, so a subclass override runs
        /// before that subclass's own constructor body has run.
        /// </summary>
        public AmendmentNoticeDetailModelGenerated()
        {
            TargetPIMId = new StringValueNode();
            this.AddChildNode(TargetPIMId);
            TargetOutlineId = new StringValueNode();
            this.AddChildNode(TargetOutlineId);
            TargetLineId = new StringValueNode();
            this.AddChildNode(TargetLineId);
            TargetFieldName = new AmendmentNoticeDetailFieldTypeValueNode();
            this.AddChildNode(TargetFieldName);
            TargetWarrantyDocument = new StringValueNode();
            this.AddChildNode(TargetWarrantyDocument);
            TargetContractDocument = new StringValueNode();
            this.AddChildNode(TargetContractDocument);
            ContractDocumentChangeType = new ContractDocumentBooleanChangeTypeValueNode();
            this.AddChildNode(ContractDocumentChangeType);
            NewPIMId = new StringValueNode();
            this.AddChildNode(NewPIMId);
            NewOutlineId = new StringValueNode();
            this.AddChildNode(NewOutlineId);
            NewLineId = new StringValueNode();
            this.AddChildNode(NewLineId);
            ChangeType = new AmendmentNoticeDetailChangeTypeValueNode();
            this.AddChildNode(ChangeType);
            OldValue = new StringValueNode();
            this.AddChildNode(OldValue);
            NewValue = new StringValueNode();
            this.AddChildNode(NewValue);
            QuestionType = new StringValueNode();
            this.AddChildNode(QuestionType);
            TargetType = new StringValueNode();
            this.AddChildNode(TargetType);
            AuxiliaryText = new StringValueNode();
            this.AddChildNode(AuxiliaryText);
            AttestationType = new AttestationDocumentTypeValueNode();
            this.AddChildNode(AttestationType);
            TargetAttestationDocument = new StringValueNode();
            this.AddChildNode(TargetAttestationDocument);
            ExtraInfo = new StringValueNode();
            this.AddChildNode(ExtraInfo);
            PimQuestionType = new AmendmentNoticeDetailPimTypeValueNode();
            this.AddChildNode(PimQuestionType);
            TranslatorKey = new StringValueNode();
            this.AddChildNode(TranslatorKey);
            AmendmentNoticeDetailsId = new Int64ValueNode();
            this.AddChildNode(AmendmentNoticeDetailsId);
            // The validator is attached only after every child node exists.
            this.Validator = new AmendmentNoticeDetailModelValidator();
        }
        /// <summary>
        /// With no argument, the copy keeps the source's Id value.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Copies only each node's Value into the separate nodes that the new instance's
        /// constructor already built, so later edits to one model do not reach the other. Returns
        /// the concrete type so callers need no cast.
        /// </summary>
        public virtual AmendmentNoticeDetailModel Clone(bool markAsNew)
        {
            var instance = new AmendmentNoticeDetailModel();
            instance.TargetPIMId.Value = this.TargetPIMId.Value;
            instance.TargetOutlineId.Value = this.TargetOutlineId.Value;
            instance.TargetLineId.Value = this.TargetLineId.Value;
            instance.TargetFieldName.Value = this.TargetFieldName.Value;
            instance.TargetWarrantyDocument.Value = this.TargetWarrantyDocument.Value;
            instance.TargetContractDocument.Value = this.TargetContractDocument.Value;
            instance.ContractDocumentChangeType.Value = this.ContractDocumentChangeType.Value;
            instance.NewPIMId.Value = this.NewPIMId.Value;
            instance.NewOutlineId.Value = this.NewOutlineId.Value;
            instance.NewLineId.Value = this.NewLineId.Value;
            instance.ChangeType.Value = this.ChangeType.Value;
            instance.OldValue.Value = this.OldValue.Value;
            instance.NewValue.Value = this.NewValue.Value;
            instance.QuestionType.Value = this.QuestionType.Value;
            instance.TargetType.Value = this.TargetType.Value;
            instance.AuxiliaryText.Value = this.AuxiliaryText.Value;
            instance.AttestationType.Value = this.AttestationType.Value;
            instance.TargetAttestationDocument.Value = this.TargetAttestationDocument.Value;
            instance.ExtraInfo.Value = this.ExtraInfo.Value;
            instance.PimQuestionType.Value = this.PimQuestionType.Value;
            instance.TranslatorKey.Value = this.TranslatorKey.Value;
            // The Id is copied along with the fields. With markAsNew it is overwritten below.
            instance.Id.Value = this.Id.Value;
            instance.AmendmentNoticeDetailsId.Value = this.AmendmentNoticeDetailsId.Value;
            // MarkNew runs before the Id is replaced. The replacement assigns a whole new Id
            // object from GenerateRandomId, unlike the Value copy above.
            if (markAsNew)
            {
                instance.MarkNew();
                instance.Id = GenerateRandomId();
            }
            return instance;
        }
    }
}
