/*
 * Holds one contract execution plan as a tree of typed value nodes. The constructor creates one
 * node per field and registers each with AddChildNode, and the properties hand those nodes out
 * while only derived types may replace them. The ItemLines setter subscribes to the collection's
 * add and remove events, so each line added gets this model's Id value as its
 * ContractExecutionPlanItemLinesId and each line removed gets null. IsDirty combines the base flag
 * with every child node's flag. Clone copies every value into a fresh ContractExecutionPlanModel,
 * rebuilds the item lines from per-line clones, can mark the copy new with a random Id, and
 * finally points every copied line at the copy's Id.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.MetaModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.ReferenceData.Services.Contracts.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
    using Fenlalio.Receiver.Services.Contracts.DataContracts.Generated;
    using Fenlalio.Translator.Services.Contracts.Helpers;
    using Fenlalio.Translator.Services.Contracts.Resources;
    
    
  

    /// <summary>
    /// Base abstract class that contains the data from the model ContractExecutionPlanModel
    /// </summary>

    [Serializable]
    public abstract class ContractExecutionPlanModelGenerated : MVCEntityModelBase 
    {

        #region Life cycle

        /// <summary>
        /// Child nodes are added in the order listed. A field added to this class needs its node
        /// created and registered here, a check in IsDirty and a copy in Clone, because each of
        /// those names every field explicitly.
        /// </summary>
        public ContractExecutionPlanModelGenerated()
            : base()
        {

            this._expectedDeliveryDate = new DateTimeValueNode();
            this.AddChildNode(this._expectedDeliveryDate);

            this._quantityToReceive = new DecimalValueNode();
            this.AddChildNode(this._quantityToReceive);

            this._realDeliveryDate = new DateTimeValueNode();
            this.AddChildNode(this._realDeliveryDate);

            this._receivedQuanity = new DecimalValueNode();
            this.AddChildNode(this._receivedQuanity);

            this._planState = new PlanStateValueNode();
            this.AddChildNode(this._planState);

            this._planReference = new StringValueNode();
            this.AddChildNode(this._planReference);

            this._deliveryObservations = new StringValueNode();
            this.AddChildNode(this._deliveryObservations);

            this._expectedPercentageOfExecution = new DecimalValueNode();
            this.AddChildNode(this._expectedPercentageOfExecution);

            this._realPercentageOfExecution = new DecimalValueNode();
            this.AddChildNode(this._realPercentageOfExecution);

            this._procurementContractUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this._procurementContractUniqueIdentifier);

            // Goes through the ItemLines property rather than the field, so the setter subscribes
            // the add and remove handlers before the collection is registered as a child on the
            // next line.
            this.ItemLines = new ContractExecutionPlanItemLineModelValueNodeCollectionValueNode();
            this.AddChildNode(this._itemLines);

            this._contractExecutionType = new ContractExecutionTypeValueNode();
            this.AddChildNode(this._contractExecutionType);

            this._uniqueIdentifier = new StringValueNode();
            this.AddChildNode(this._uniqueIdentifier);

            this._contractDetailExecutionPlanId = new Int64ValueNode();
            this.AddChildNode(this._contractDetailExecutionPlanId);

            this.Validator = new ContractExecutionPlanModelValidator();

        }

        #endregion

        #region Body

        private DateTimeValueNode _expectedDeliveryDate;
        public virtual DateTimeValueNode ExpectedDeliveryDate
        {
            get
            {
                return this._expectedDeliveryDate;
            }
            // Like every setter here except the one for ItemLines, this only swaps the field: it
            // does not call AddChildNode, so the constructor's registration is the only one this
            // class makes.
            protected set
            {
                this._expectedDeliveryDate = value;
            }
        }

        private DecimalValueNode _quantityToReceive;
        public virtual DecimalValueNode QuantityToReceive
        {
            get
            {
                return this._quantityToReceive;
            }
            protected set
            {
                this._quantityToReceive = value;
            }
        }

        private DateTimeValueNode _realDeliveryDate;
        public virtual DateTimeValueNode RealDeliveryDate
        {
            get
            {
                return this._realDeliveryDate;
            }
            protected set
            {
                this._realDeliveryDate = value;
            }
        }

        private DecimalValueNode _receivedQuanity;
        public virtual DecimalValueNode ReceivedQuanity
        {
            get
            {
                return this._receivedQuanity;
            }
            protected set
            {
                this._receivedQuanity = value;
            }
        }

        private PlanStateValueNode _planState;
        public virtual PlanStateValueNode PlanState
        {
            get
            {
                return this._planState;
            }
            protected set
            {
                this._planState = value;
            }
        }

        private StringValueNode _planReference;
        public virtual StringValueNode PlanReference
        {
            get
            {
                return this._planReference;
            }
            protected set
            {
                this._planReference = value;
            }
        }

        private StringValueNode _deliveryObservations;
        public virtual StringValueNode DeliveryObservations
        {
            get
            {
                return this._deliveryObservations;
            }
            protected set
            {
                this._deliveryObservations = value;
            }
        }

        private DecimalValueNode _expectedPercentageOfExecution;
        public virtual DecimalValueNode ExpectedPercentageOfExecution
        {
            get
            {
                return this._expectedPercentageOfExecution;
            }
            protected set
            {
                this._expectedPercentageOfExecution = value;
            }
        }

        private DecimalValueNode _realPercentageOfExecution;
        public virtual DecimalValueNode RealPercentageOfExecution
        {
            get
            {
                return this._realPercentageOfExecution;
            }
            protected set
            {
                this._realPercentageOfExecution = value;
            }
        }

        private StringValueNode _procurementContractUniqueIdentifier;
        public virtual StringValueNode ProcurementContractUniqueIdentifier
        {
            get
            {
                return this._procurementContractUniqueIdentifier;
            }
            protected set
            {
                this._procurementContractUniqueIdentifier = value;
            }
        }

        private ContractExecutionPlanItemLineModelValueNodeCollectionValueNode _itemLines;
        public virtual ContractExecutionPlanItemLineModelValueNodeCollectionValueNode ItemLines
        {
            get
            {
                return this._itemLines;
            }
            protected set
            {
                // Assigning the collection already held leaves its subscriptions untouched.
                if(this._itemLines != value)
                {
                    // The old collection is unhooked first, so lines added to it or removed from
                    // it later no longer have their parent id changed by this model; null is
                    // handled on both the old and the new side.
                    if(this._itemLines != null)
                    {
                        this._itemLines.AddedValueItem -= this.ItemLinesOnAddedValueItem;
                        this._itemLines.RemovedValueItem -= this.ItemLinesOnRemovedValueItem;
                    }
                    this._itemLines = value;
                    if(this._itemLines != null)
                    {
                        this._itemLines.AddedValueItem += this.ItemLinesOnAddedValueItem;
                        this._itemLines.RemovedValueItem += this.ItemLinesOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// Clears the removed line's parent id. childNode.Value must be non-null, since its
        /// ContractExecutionPlanItemLinesId node is written directly.
        /// </summary>
        private void ItemLinesOnRemovedValueItem(ContractExecutionPlanItemLineModelValueNode childNode)
        {
            childNode.Value.ContractExecutionPlanItemLinesId.Value = null;

        }

        /// <summary>
        /// Copies this.Id.Value at the moment the line is added, so a line added while Id holds 7
        /// keeps 7 even if Id later changes; Clone rewrites the value afterwards for that reason.
        /// </summary>
        private void ItemLinesOnAddedValueItem(ContractExecutionPlanItemLineModelValueNode childNode)
        {
            childNode.Value.ContractExecutionPlanItemLinesId.Value = this.Id.Value;

        }

        private ContractExecutionTypeValueNode _contractExecutionType;
        public virtual ContractExecutionTypeValueNode ContractExecutionType
        {
            get
            {
                return this._contractExecutionType;
            }
            protected set
            {
                this._contractExecutionType = value;
            }
        }

        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }

        private Int64ValueNode _contractDetailExecutionPlanId;
        public virtual Int64ValueNode ContractDetailExecutionPlanId
        {
            get
            {
                return this._contractDetailExecutionPlanId;
            }
            protected set
            {
                this._contractDetailExecutionPlanId = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // True as soon as the base flag or any one child node is dirty. Evaluation
                // short-circuits from left to right, so a change in ExpectedDeliveryDate alone
                // returns true without reading the rest.
                return base.IsDirty || this._expectedDeliveryDate.IsDirty || this._quantityToReceive.IsDirty || this._realDeliveryDate.IsDirty || this._receivedQuanity.IsDirty || this._planState.IsDirty || this._planReference.IsDirty || this._deliveryObservations.IsDirty || this._expectedPercentageOfExecution.IsDirty || this._realPercentageOfExecution.IsDirty || this._procurementContractUniqueIdentifier.IsDirty || this._itemLines.IsDirty || this._contractExecutionType.IsDirty || this._uniqueIdentifier.IsDirty || this._contractDetailExecutionPlanId.IsDirty;
            }
        }
        /// <summary>
        /// Passes markAsNew as false, so the copy keeps the source's Id and state.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// The result's constructor supplies fresh nodes, so values are copied by assigning each
        /// Value rather than by sharing nodes. The item lines, the Id and the final parent ids need
        /// the separate handling below.
        /// </summary>
        public virtual ContractExecutionPlanModel Clone(Boolean markAsNew)
        {
            ContractExecutionPlanModel result = new ContractExecutionPlanModel();
            result.ExpectedDeliveryDate.Value = this.ExpectedDeliveryDate.Value;
            result.QuantityToReceive.Value = this.QuantityToReceive.Value;
            result.RealDeliveryDate.Value = this.RealDeliveryDate.Value;
            result.ReceivedQuanity.Value = this.ReceivedQuanity.Value;
            result.PlanState.Value = this.PlanState.Value;
            result.PlanReference.Value = this.PlanReference.Value;
            result.DeliveryObservations.Value = this.DeliveryObservations.Value;
            result.ExpectedPercentageOfExecution.Value = this.ExpectedPercentageOfExecution.Value;
            result.RealPercentageOfExecution.Value = this.RealPercentageOfExecution.Value;
            result.ProcurementContractUniqueIdentifier.Value = this.ProcurementContractUniqueIdentifier.Value;
            // An absent or empty source collection is skipped, which leaves result.ItemLines as
            // the constructor built it; for a source with three lines, a new NodeBase receives
            // three new value nodes.
            if((this.ItemLines.HasValue) && (this.ItemLines.Value.ChildNodesCount > 0))
            {
                // A new NodeBase becomes the copy's Value before any line is added, so the copy
                // does not reuse the source's node list.
                result.ItemLines.Value = new NodeBase<ContractExecutionPlanItemLineModelValueNode>();
                foreach(ContractExecutionPlanItemLineModelValueNode nestedChildNode in this.ItemLines.Value)
                {
                    // Each line is cloned with the same markAsNew flag and wrapped in a new
                    // ContractExecutionPlanItemLineModelValueNode, so the copy never shares a line
                    // wrapper with the source.
                    result.ItemLines.Value.AddChildNode(new ContractExecutionPlanItemLineModelValueNode(nestedChildNode.Value.Clone(markAsNew)));
                }
            }
            result.ContractExecutionType.Value = this.ContractExecutionType.Value;
            // Id is copied after the item lines; their parent id is set again once the final Id
            // is known.
            result.Id.Value = this.Id.Value;
            result.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            result.ContractDetailExecutionPlanId.Value = this.ContractDetailExecutionPlanId.Value;
            // Marking new and replacing the Id comes after every copy, so the copied Id is
            // overwritten; the lines added earlier then take the final Id as their parent id.
            if(markAsNew)
            {
                result.MarkNew();
                // Replaces the whole Id node rather than its Value, so afterwards result.Id is the
                // node returned by GenerateRandomId.
                result.Id = MVCEntityModelBase.GenerateRandomId();

            }
            // This pass runs whether or not markAsNew is set: cloning a plan whose Id value is 42
            // with markAsNew false leaves every copied line at 42, while markAsNew true gives each
            // line the generated Id's value.
            if(result.ItemLines.HasValue)
            {
                foreach(ContractExecutionPlanItemLineModelValueNode copiedChildNode in result.ItemLines.Value)
                {
                    copiedChildNode.Value.ContractExecutionPlanItemLinesId.Value = result.Id.Value;
                }
            }
            return result;
        }



        #endregion




    }

}
