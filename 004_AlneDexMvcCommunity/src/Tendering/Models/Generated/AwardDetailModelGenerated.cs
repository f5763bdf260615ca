/*
 * Represents an award detail entity as a tree of value nodes for the MVC layer. The constructor
 * creates one node per field plus two child collections, registers each with AddChildNode and
 * attaches the validator. The collection setters hook add and remove events so that each child's
 * back-reference Id follows this entity's Id. IsDirty ORs the base flag with every node's flag.
 * Clone builds a fresh AwardDetailModel, copies the values and deep-clones the children; it can
 * mark the copy new with a random Id, and it then points every child at the clone's Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Abstract base of AwardDetailModel. Clone calls new AwardDetailModel(), so that subclass
    /// needs a public parameterless constructor that runs the constructor here and gets fully
    /// populated nodes.
    /// </summary>
    [Serializable]
    public abstract class AwardDetailModelGenerated : MVCEntityModelBase    {

        private StringValueNode _awardUniqueIdentifier;
        /// <summary>
        /// The setters are protected and only swap the field; they do not call AddChildNode. Only
        /// nodes assigned in the constructor are registered as children, so callers change data
        /// through a node's Value rather than by replacing the node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AwardUniqueIdentifier
        {
            get
            {
                return _awardUniqueIdentifier;
            }
            protected set
            {
                _awardUniqueIdentifier = value;
            }
        }
        private StringValueNode _requestUniqueIdentifier;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            protected set
            {
                _requestUniqueIdentifier = value;
            }
        }
        private StringValueNode _awardReference;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AwardReference
        {
            get
            {
                return _awardReference;
            }
            protected set
            {
                _awardReference = value;
            }
        }
        private DateTimeValueNode _acceptanceDate;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode AcceptanceDate
        {
            get
            {
                return _acceptanceDate;
            }
            protected set
            {
                _acceptanceDate = value;
            }
        }
        private DecimalValueNode _awardTotalPrice;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode AwardTotalPrice
        {
            get
            {
                return _awardTotalPrice;
            }
            protected set
            {
                _awardTotalPrice = value;
            }
        }
        private Int64ValueNode _preliminaryReport;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PreliminaryReport
        {
            get
            {
                return _preliminaryReport;
            }
            protected set
            {
                _preliminaryReport = value;
            }
        }
        private DateTimeValueNode _preliminaryReportSentDate;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PreliminaryReportSentDate
        {
            get
            {
                return _preliminaryReportSentDate;
            }
            protected set
            {
                _preliminaryReportSentDate = value;
            }
        }
        private Int64ValueNode _finalReport;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FinalReport
        {
            get
            {
                return _finalReport;
            }
            protected set
            {
                _finalReport = value;
            }
        }
        private DateTimeValueNode _finalReportSentDate;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode FinalReportSentDate
        {
            get
            {
                return _finalReportSentDate;
            }
            protected set
            {
                _finalReportSentDate = value;
            }
        }
        private StringValueNode _finalReportSentUserCode;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FinalReportSentUserCode
        {
            get
            {
                return _finalReportSentUserCode;
            }
            protected set
            {
                _finalReportSentUserCode = value;
            }
        }
        /// <summary>
        /// Typed node holding the award state. Clone copies its Value the same way as the scalar
        /// nodes, and IsDirty includes it.
        /// </summary>
        private AwardStateValueNode _awardState;
        public virtual AwardStateValueNode AwardState
        {
            get
            {
                return _awardState;
            }
            protected set
            {
                _awardState = value;
            }
        }
        /// <summary>
        /// Collection of contract detail children. Unlike the scalar properties, its setter manages
        /// event subscriptions that keep each child's AwardDetailAwardContractDetailId in step with
        /// this entity.
        /// </summary>
        private AwardContractDetailModelValueNodeCollectionValueNode _awardContractDetail;
        public virtual AwardContractDetailModelValueNodeCollectionValueNode AwardContractDetail
        {
            get
            {
                return _awardContractDetail;
            }
            protected set
            {
                // Reassigning the same instance leaves the subscriptions untouched. Assigning null
                // when the field is already null also does nothing.
                if (_awardContractDetail != value)
                {
                    if (_awardContractDetail != null)
                    {
                        // Unhook the old collection first, so a replaced collection no longer
                        // writes this entity's Id into its items.
                        _awardContractDetail.AddedValueItem -= AwardContractDetailOnAddedValueItem;
                        _awardContractDetail.RemovedValueItem -= AwardContractDetailOnRemovedValueItem;
                    }

                    _awardContractDetail = value;

                    if (_awardContractDetail != null)
                    {
                        // Hook the new collection so that items added or removed from now on
                        // update their back-reference.
                        _awardContractDetail.AddedValueItem += AwardContractDetailOnAddedValueItem;
                        _awardContractDetail.RemovedValueItem += AwardContractDetailOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// Removing a child clears its back-reference to null, which detaches it from this award.
        /// </summary>
        private void AwardContractDetailOnRemovedValueItem(AwardContractDetailModelValueNode childNode)
        {
            childNode.Value.AwardDetailAwardContractDetailId.Value = null;
        }
        private void AwardContractDetailOnAddedValueItem(AwardContractDetailModelValueNode childNode)
        {
            // Stamps the child with the Id that is current when it is added. A later change of Id
            // does not reach it, which is why Clone rewrites every child once the clone's Id is
            // settled.
            childNode.Value.AwardDetailAwardContractDetailId.Value = Id.Value;
        }
        /// <summary>
        /// Report detail children, handled the same way as AwardContractDetail but through
        /// AwardDetailAwardReportDetailsId.
        /// </summary>
        private AwardReportDetailModelValueNodeCollectionValueNode _awardReportDetails;
        public virtual AwardReportDetailModelValueNodeCollectionValueNode AwardReportDetails
        {
            get
            {
                return _awardReportDetails;
            }
            protected set
            {
                if (_awardReportDetails != value)
                {
                    if (_awardReportDetails != null)
                    {
                        _awardReportDetails.AddedValueItem -= AwardReportDetailsOnAddedValueItem;
                        _awardReportDetails.RemovedValueItem -= AwardReportDetailsOnRemovedValueItem;
                    }

                    _awardReportDetails = value;

                    if (_awardReportDetails != null)
                    {
                        _awardReportDetails.AddedValueItem += AwardReportDetailsOnAddedValueItem;
                        _awardReportDetails.RemovedValueItem += AwardReportDetailsOnRemovedValueItem;
                    }
                }
            }
        }
        private void AwardReportDetailsOnRemovedValueItem(AwardReportDetailModelValueNode childNode)
        {
            childNode.Value.AwardDetailAwardReportDetailsId.Value = null;
        }
        private void AwardReportDetailsOnAddedValueItem(AwardReportDetailModelValueNode childNode)
        {
            childNode.Value.AwardDetailAwardReportDetailsId.Value = Id.Value;
        }
        /// <summary>
        /// True if the entity itself or any of its thirteen nodes reports a change. Every field is
        /// dereferenced with no null check, so this relies on each one still holding a non-null
        /// node, as the constructor leaves them.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                _awardUniqueIdentifier.IsDirty ||
                _requestUniqueIdentifier.IsDirty ||
                _awardReference.IsDirty ||
                _acceptanceDate.IsDirty ||
                _awardTotalPrice.IsDirty ||
                _preliminaryReport.IsDirty ||
                _preliminaryReportSentDate.IsDirty ||
                _finalReport.IsDirty ||
                _finalReportSentDate.IsDirty ||
                _finalReportSentUserCode.IsDirty ||
                _awardState.IsDirty ||
                _awardContractDetail.IsDirty ||
                _awardReportDetails.IsDirty;
            }
        }

        #region Constructor

        /// <summary>
        /// Initializes the new instance of AwardDetailModel.
        /// </summary>
        public AwardDetailModelGenerated() :
            base()
        {
            // Each node is assigned through its property and then added as a child, so the fields
            // and the tree hold the same instances. The AddChildNode calls follow the property
            // order.
            this.AwardUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.AwardUniqueIdentifier);
            this.RequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.RequestUniqueIdentifier);
            this.AwardReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.AwardReference);
            this.AcceptanceDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.AcceptanceDate);
            this.AwardTotalPrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(this.AwardTotalPrice);
            this.PreliminaryReport = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.PreliminaryReport);
            this.PreliminaryReportSentDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.PreliminaryReportSentDate);
            this.FinalReport = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.FinalReport);
            this.FinalReportSentDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.FinalReportSentDate);
            this.FinalReportSentUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.FinalReportSentUserCode);
            this.AwardState = new AwardStateValueNode();
            this.AddChildNode(this.AwardState);
            // Assigning through the setter subscribes the add and remove handlers before any item
            // exists, so every item added later receives this entity's Id.
            this.AwardContractDetail = new AwardContractDetailModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AwardContractDetail);
            this.AwardReportDetails = new AwardReportDetailModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AwardReportDetails);

            // The validator is attached only after all child nodes exist.
            this.Validator = new AwardDetailModelValidator();
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>The clone instance.</returns>
        public override object Clone()
        {
            // A plain clone keeps the source's Id and does not mark the copy new.
            return this.Clone(false);
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>The clone instance.</returns>
        public virtual AwardDetailModel Clone(bool markAsNew)
        {
            // Constructing the clone runs the constructor above. The clone therefore owns its own
            // nodes and hooked collections, and only the Values are copied across.
            AwardDetailModel clone = new AwardDetailModel();
            clone.AwardUniqueIdentifier.Value = this.AwardUniqueIdentifier.Value;
            clone.RequestUniqueIdentifier.Value = this.RequestUniqueIdentifier.Value;
            clone.AwardReference.Value = this.AwardReference.Value;
            clone.AcceptanceDate.Value = this.AcceptanceDate.Value;
            clone.AwardTotalPrice.Value = this.AwardTotalPrice.Value;
            clone.PreliminaryReport.Value = this.PreliminaryReport.Value;
            clone.PreliminaryReportSentDate.Value = this.PreliminaryReportSentDate.Value;
            clone.FinalReport.Value = this.FinalReport.Value;
            clone.FinalReportSentDate.Value = this.FinalReportSentDate.Value;
            clone.FinalReportSentUserCode.Value = this.FinalReportSentUserCode.Value;
            clone.AwardState.Value = this.AwardState.Value;
            // Only a collection that has a value and at least one child is copied. For example, a
            // source with zero contract details leaves the clone's collection as its constructor
            // made it.
            if (this.AwardContractDetail.HasValue && this.AwardContractDetail.Value.ChildNodesCount > 0)
            {
                // A new container is assigned so that the clone never shares the source's child
                // list.
                clone.AwardContractDetail.Value = new NodeBase<AwardContractDetailModelValueNode>();
                foreach (AwardContractDetailModelValueNode childNode in this.AwardContractDetail.Value)
                {
                    // Each child is cloned with the same markAsNew flag, so a copy made as new
                    // also makes every child new.
                    clone.AwardContractDetail.Value.AddChildNode(new AwardContractDetailModelValueNode((AwardContractDetailModel)childNode.Value.Clone(markAsNew)));
                }
            }
            if (this.AwardReportDetails.HasValue && this.AwardReportDetails.Value.ChildNodesCount > 0)
            {
                // Report details get the same deep copy, again with markAsNew passed down to each
                // child.
                clone.AwardReportDetails.Value = new NodeBase<AwardReportDetailModelValueNode>();
                foreach (AwardReportDetailModelValueNode childNode in this.AwardReportDetails.Value)
                {
                    clone.AwardReportDetails.Value.AddChildNode(new AwardReportDetailModelValueNode((AwardReportDetailModel)childNode.Value.Clone(markAsNew)));
                }
            }

            // The children were added before this point, while the clone still had its default Id.
            // Their back-references are therefore corrected afterwards.
            clone.Id.Value = this.Id.Value;

            // Copying as new marks the clone new and replaces the copied Id with a generated
            // random one. The children's back-references are then set to the clone's final Id.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // This runs whether or not markAsNew is set. With source Id 42 and markAsNew false,
            // each child gets 42. With markAsNew true, each child gets the clone's new random Id
            // instead of 42.
            if (clone.AwardContractDetail.HasValue)
            {
                foreach (AwardContractDetailModelValueNode childNode in clone.AwardContractDetail.Value)
                {
                    childNode.Value.AwardDetailAwardContractDetailId.Value = clone.Id.Value;
                }
            }
            // Report details receive the same correction through their own back-reference
            // property, AwardDetailAwardReportDetailsId.
            if (clone.AwardReportDetails.HasValue)
            {
                foreach (AwardReportDetailModelValueNode childNode in clone.AwardReportDetails.Value)
                {
                    childNode.Value.AwardDetailAwardReportDetailsId.Value = clone.Id.Value;
                }
            }

            return clone;
    }

        #endregion Clone

    }
}
