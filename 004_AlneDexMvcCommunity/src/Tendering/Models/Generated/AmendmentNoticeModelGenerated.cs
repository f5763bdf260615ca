/*
 * Generated base for the amendment notice model, built as a tree with one value node per field,
 * each created and attached as a child in the constructor. IsDirty combines the base flag with
 * every field node's flag. The Details setter wires add and remove handlers so that each contained
 * detail's AmendmentNoticeDetailsId follows this model's Id. Clone copies every field value into a
 * fresh AmendmentNoticeModel and clones the detail models one by one. With markAsNew, it also
 * marks the copy new and gives the copy and its details a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Exceptions;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class AmendmentNoticeModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Every property here has a protected setter, so outside code changes a field through the
        /// node's Value rather than by replacing the node; the constructor assigns each property
        /// once.
        /// </summary>
        private StringValueNode _requestAmendmentUniqueIdentifier;

        public virtual StringValueNode RequestAmendmentUniqueIdentifier
        {
            get
            {
                return _requestAmendmentUniqueIdentifier;
            }

            protected set
            {
                _requestAmendmentUniqueIdentifier = value;
            }
        }

        private StringValueNode _changesFileId;

        public virtual StringValueNode ChangesFileId
        {
            get
            {
                return _changesFileId;
            }

            protected set
            {
                _changesFileId = value;
            }
        }

        private StringValueNode _changesKeyLocation;

        public virtual StringValueNode ChangesKeyLocation
        {
            get
            {
                return _changesKeyLocation;
            }

            protected set
            {
                _changesKeyLocation = value;
            }
        }

        private StringValueNode _oldQuestionnaireFileId;

        public virtual StringValueNode OldQuestionnaireFileId
        {
            get
            {
                return _oldQuestionnaireFileId;
            }

            protected set
            {
                _oldQuestionnaireFileId = value;
            }
        }

        private StringValueNode _oldQuestionnaireKeyLocation;

        public virtual StringValueNode OldQuestionnaireKeyLocation
        {
            get
            {
                return _oldQuestionnaireKeyLocation;
            }

            protected set
            {
                _oldQuestionnaireKeyLocation = value;
            }
        }

        private Int32ValueNode _oldContractNoticeVersion;

        public virtual Int32ValueNode OldContractNoticeVersion
        {
            get
            {
                return _oldContractNoticeVersion;
            }

            protected set
            {
                _oldContractNoticeVersion = value;
            }
        }

        private StringValueNode _dispatchText;

        public virtual StringValueNode DispatchText
        {
            get
            {
                return _dispatchText;
            }

            protected set
            {
                _dispatchText = value;
            }
        }

        private StringValueNode _oldEvaluationSystemFileId;

        public virtual StringValueNode OldEvaluationSystemFileId
        {
            get
            {
                return _oldEvaluationSystemFileId;
            }

            protected set
            {
                _oldEvaluationSystemFileId = value;
            }
        }

        private StringValueNode _oldEvaluationSystemKeyLocation;

        public virtual StringValueNode OldEvaluationSystemKeyLocation
        {
            get
            {
                return _oldEvaluationSystemKeyLocation;
            }

            protected set
            {
                _oldEvaluationSystemKeyLocation = value;
            }
        }

        private AmendmentNoticeStateValueNode _baseState;

        public virtual AmendmentNoticeStateValueNode BaseState
        {
            get
            {
                return _baseState;
            }

            protected set
            {
                _baseState = value;
            }
        }

        private DateTimeValueNode _effectiveDate;

        public virtual DateTimeValueNode EffectiveDate
        {
            get
            {
                return _effectiveDate;
            }

            protected set
            {
                _effectiveDate = value;
            }
        }

        private AmendmentNoticeDetailModelValueNodeCollectionValueNode _details;

        public virtual AmendmentNoticeDetailModelValueNodeCollectionValueNode Details
        {
            get
            {
                return _details;
            }

            protected set
            {
                // Setting the same instance again does nothing, so handlers are never attached
                // twice to one collection.
                if (_details != value)
                {
                    // Handlers come off the outgoing collection first, so that details added to it
                    // after the replacement no longer get this model's Id.
                    if (_details != null)
                    {
                        _details.AddedValueItem -= DetailsOnAddedValueItem;
                        _details.RemovedValueItem -= DetailsOnRemovedValueItem;
                    }
                    _details = value;
                    // A null collection is stored without any handlers.
                    if (_details != null)
                    {
                        _details.AddedValueItem += DetailsOnAddedValueItem;
                        _details.RemovedValueItem += DetailsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// A detail removed from Details loses its link to this notice, because its
        /// AmendmentNoticeDetailsId becomes null.
        /// </summary>
        private void DetailsOnRemovedValueItem(AmendmentNoticeDetailModelValueNode childNode)
        {
            childNode.Value.AmendmentNoticeDetailsId.Value = null;
        }

        /// <summary>
        /// This copies this model's Id at the moment of adding. If Id changes later, details
        /// already in the collection keep the old value unless they are reset, as Clone does after
        /// assigning a new Id.
        /// </summary>
        private void DetailsOnAddedValueItem(AmendmentNoticeDetailModelValueNode childNode)
        {
            childNode.Value.AmendmentNoticeDetailsId.Value = Id.Value;
        }

        private StringValueNode _stateLabelTranslatorKey;

        public virtual StringValueNode StateLabelTranslatorKey
        {
            get
            {
                return _stateLabelTranslatorKey;
            }

            protected set
            {
                _stateLabelTranslatorKey = value;
            }
        }

        private StringValueNode _timeZoneCode;

        public virtual StringValueNode TimeZoneCode
        {
            get
            {
                return _timeZoneCode;
            }

            protected set
            {
                _timeZoneCode = value;
            }
        }

        private Int64ValueNode _contractNoticeAmendmentsId;

        public virtual Int64ValueNode ContractNoticeAmendmentsId
        {
            get
            {
                return _contractNoticeAmendmentsId;
            }

            protected set
            {
                _contractNoticeAmendmentsId = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // The result is true as soon as any operand is dirty, checked left to right. Every
                // field node read here is created in the constructor, so a new field must be added
                // to the constructor, this chain and Clone together. The trailing false only
                // closes the chain.
                return base.IsDirty ||
                _requestAmendmentUniqueIdentifier.IsDirty ||
                _changesFileId.IsDirty ||
                _changesKeyLocation.IsDirty ||
                _oldQuestionnaireFileId.IsDirty ||
                _oldQuestionnaireKeyLocation.IsDirty ||
                _oldContractNoticeVersion.IsDirty ||
                _dispatchText.IsDirty ||
                _oldEvaluationSystemFileId.IsDirty ||
                _oldEvaluationSystemKeyLocation.IsDirty ||
                _baseState.IsDirty ||
                _effectiveDate.IsDirty ||
                _details.IsDirty ||
                _stateLabelTranslatorKey.IsDirty ||
                _timeZoneCode.IsDirty ||
                _contractNoticeAmendmentsId.IsDirty || 
                false;}
        }

        /// <summary>
        /// Each property is assigned before AddChildNode so that its protected setter runs first;
        /// for Details, that setter attaches the add and remove handlers before the collection
        /// becomes a child.
        /// </summary>
        public AmendmentNoticeModelGenerated()
        {
            RequestAmendmentUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestAmendmentUniqueIdentifier);
            ChangesFileId = new StringValueNode();
            AddChildNode(ChangesFileId);
            ChangesKeyLocation = new StringValueNode();
            AddChildNode(ChangesKeyLocation);
            OldQuestionnaireFileId = new StringValueNode();
            AddChildNode(OldQuestionnaireFileId);
            OldQuestionnaireKeyLocation = new StringValueNode();
            AddChildNode(OldQuestionnaireKeyLocation);
            OldContractNoticeVersion = new Int32ValueNode();
            AddChildNode(OldContractNoticeVersion);
            DispatchText = new StringValueNode();
            AddChildNode(DispatchText);
            OldEvaluationSystemFileId = new StringValueNode();
            AddChildNode(OldEvaluationSystemFileId);
            OldEvaluationSystemKeyLocation = new StringValueNode();
            AddChildNode(OldEvaluationSystemKeyLocation);
            BaseState = new AmendmentNoticeStateValueNode();
            AddChildNode(BaseState);
            EffectiveDate = new DateTimeValueNode();
            AddChildNode(EffectiveDate);
            Details = new AmendmentNoticeDetailModelValueNodeCollectionValueNode();
            AddChildNode(Details);
            StateLabelTranslatorKey = new StringValueNode();
            AddChildNode(StateLabelTranslatorKey);
            TimeZoneCode = new StringValueNode();
            AddChildNode(TimeZoneCode);
            ContractNoticeAmendmentsId = new Int64ValueNode();
            AddChildNode(ContractNoticeAmendmentsId);
            // The validator is assigned only after all child nodes exist.
            Validator = new AmendmentNoticeModelValidator();
        }

        /// <returns></returns>
        public override object Clone()
        {
            // The parameterless Clone passes false, so the copy keeps the source Id and is not
            // marked new.
            return Clone(false);
        }

        /// <param name="markAsNew"></param>
        /// <returns></returns>
        public virtual AmendmentNoticeModel Clone(bool markAsNew)
        {
            // Building the copy through AmendmentNoticeModel's constructor gives it its own set of
            // child nodes, so only values are copied here and no node instance is shared.
            AmendmentNoticeModel _newInstance = new AmendmentNoticeModel();
            _newInstance.RequestAmendmentUniqueIdentifier.Value = RequestAmendmentUniqueIdentifier.Value;
            _newInstance.ChangesFileId.Value = ChangesFileId.Value;
            _newInstance.ChangesKeyLocation.Value = ChangesKeyLocation.Value;
            _newInstance.OldQuestionnaireFileId.Value = OldQuestionnaireFileId.Value;
            _newInstance.OldQuestionnaireKeyLocation.Value = OldQuestionnaireKeyLocation.Value;
            _newInstance.OldContractNoticeVersion.Value = OldContractNoticeVersion.Value;
            _newInstance.DispatchText.Value = DispatchText.Value;
            _newInstance.OldEvaluationSystemFileId.Value = OldEvaluationSystemFileId.Value;
            _newInstance.OldEvaluationSystemKeyLocation.Value = OldEvaluationSystemKeyLocation.Value;
            _newInstance.BaseState.Value = BaseState.Value;
            _newInstance.EffectiveDate.Value = EffectiveDate.Value;
            // When Details has no value or no children, the copy keeps the empty collection node
            // from its own constructor. Otherwise a new node is filled with fresh value nodes,
            // each wrapping a clone of a source detail made with the same markAsNew flag, so the
            // copy and the source share no detail models.
            if (Details.HasValue &&
            Details.Value.ChildNodesCount > 0)
            {
                _newInstance.Details.Value = new NodeBase<AmendmentNoticeDetailModelValueNode>();
                foreach (AmendmentNoticeDetailModelValueNode _childNode in Details.Value)
                {
                    _newInstance.Details.Value.AddChildNode(new AmendmentNoticeDetailModelValueNode(_childNode.Value.Clone(markAsNew)));
                }
            }
            _newInstance.StateLabelTranslatorKey.Value = StateLabelTranslatorKey.Value;
            // The source Id is copied as is; when markAsNew is true it is replaced further down.
            _newInstance.Id.Value = Id.Value;
            _newInstance.TimeZoneCode.Value = TimeZoneCode.Value;
            _newInstance.ContractNoticeAmendmentsId.Value = ContractNoticeAmendmentsId.Value;
            if (markAsNew)
            {
                _newInstance.MarkNew();
                // A new random Id stops the copy from colliding with the source record when it is
                // saved. Details were added before this line, so their parent key values are
                // reset to this Id below.
                _newInstance.Id = GenerateRandomId();
                // This step only runs when the copy's Details holds a value; with no details there
                // is nothing to relink.
                if (_newInstance.Details.HasValue)
                {
                    foreach (AmendmentNoticeDetailModelValueNode _childNode in _newInstance.Details.Value)
                    {
                        _childNode.Value.AmendmentNoticeDetailsId.Value = _newInstance.Id.Value;
                    }
                }
            }
            return _newInstance;
        }
    }

    [Serializable]
    public abstract class AmendmentNoticeModelValidatorGenerated : NodeValidator<AmendmentNoticeModel>
    {
        /// <param name="node"></param>
        /// <returns></returns>
        protected override bool OnValidate(AmendmentNoticeModel node)
        {
            // No checks are made at this level, so OnValidate returns true for any node.
            bool _isvalid = true;
            return _isvalid;
        }
    }

    /// <summary>
    /// These are empty abstract bases for a single AmendmentNoticeModel value node, for a node of
    /// models and for a collection of value nodes. All of their behaviour comes from the library
    /// base classes.
    /// </summary>
    [Serializable]
    public abstract class AmendmentNoticeModelValueNodeGenerated : MVCEntityModelValueNodeBase<AmendmentNoticeModel>
    {
        public AmendmentNoticeModelValueNodeGenerated()
        {
        }

        /// <param name="value"></param>
        public AmendmentNoticeModelValueNodeGenerated(AmendmentNoticeModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class AmendmentNoticeModelCollectionGenerated : NodeBase<AmendmentNoticeModel>
    {
        protected AmendmentNoticeModelCollectionGenerated()
        {
        }
    }

    [Serializable]
    public abstract class AmendmentNoticeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AmendmentNoticeModelValueNode, AmendmentNoticeModel>
    {
        protected AmendmentNoticeModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
