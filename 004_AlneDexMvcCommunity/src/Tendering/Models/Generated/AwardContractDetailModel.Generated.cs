using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    ///  Base model class for AwardContractDetail entity objects. 
    /// </summary>
    [Serializable]
    public abstract class AwardContractDetailModelGenerated : MVCEntityModelBase
    {
        #region Data Model

        /// <summary>
        /// ContractUniqueIdentifier data field node instance
        /// </summary>
        private StringValueNode _contractUniqueIdentifier;

        /// <summary>
        /// Gets a ContractUniqueIdentifier data field node instance
        /// </summary>
        public virtual StringValueNode ContractUniqueIdentifier
        {
            get
            {
                return _contractUniqueIdentifier;
            }

            protected set
            {
                _contractUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// ContractBaseState data field node instance
        /// </summary>
        private ProcurementContractStateValueNode _contractBaseState;

        /// <summary>
        /// Gets a ContractBaseState data field node instance
        /// </summary>
        public virtual ProcurementContractStateValueNode ContractBaseState
        {
            get
            {
                return _contractBaseState;
            }

            protected set
            {
                _contractBaseState = value;
            }
        }

        /// <summary>
        /// SupplierCode data field node instance
        /// </summary>
        private StringValueNode _supplierCode;

        /// <summary>
        /// Gets a SupplierCode data field node instance
        /// </summary>
        public virtual StringValueNode SupplierCode
        {
            get
            {
                return _supplierCode;
            }

            protected set
            {
                _supplierCode = value;
            }
        }

        /// <summary>
        /// ReplyUniqueIdentifier data field node instance
        /// </summary>
        private StringValueNode _replyUniqueIdentifier;

        /// <summary>
        /// Gets a ReplyUniqueIdentifier data field node instance
        /// </summary>
        public virtual StringValueNode ReplyUniqueIdentifier
        {
            get
            {
                return _replyUniqueIdentifier;
            }

            protected set
            {
                _replyUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// ContractValue data field node instance
        /// </summary>
        private DecimalValueNode _contractValue;

        /// <summary>
        /// Gets a ContractValue data field node instance
        /// </summary>
        public virtual DecimalValueNode ContractValue
        {
            get
            {
                return _contractValue;
            }

            protected set
            {
                _contractValue = value;
            }
        }

        /// <summary>
        /// LotName data field node instance
        /// </summary>
        private StringValueNode _lotName;

        /// <summary>
        /// Gets a LotName data field node instance
        /// </summary>
        public virtual StringValueNode LotName
        {
            get
            {
                return _lotName;
            }

            protected set
            {
                _lotName = value;
            }
        }

        /// <summary>
        /// ContractDocumentsIds data field node instance
        /// </summary>
        private AggregationListValueNode _contractDocumentsIds;

        /// <summary>
        /// Gets a ContractDocumentsIds data field node instance
        /// </summary>
        public virtual AggregationListValueNode ContractDocumentsIds
        {
            get
            {
                return _contractDocumentsIds;
            }

            protected set
            {
                _contractDocumentsIds = value;
            }
        }

        /// <summary>
        /// WasCeded data field node instance
        /// </summary>
        private BooleanValueNode _wasCeded;

        /// <summary>
        /// Gets a WasCeded data field node instance
        /// </summary>
        public virtual BooleanValueNode WasCeded
        {
            get
            {
                return _wasCeded;
            }

            protected set
            {
                _wasCeded = value;
            }
        }

        /// <summary>
        /// AwardDetailAwardContractDetailId data field node instance
        /// </summary>
        private Int64ValueNode _awardDetailAwardContractDetailId;

        /// <summary>
        /// Gets a AwardDetailAwardContractDetailId data field node instance
        /// </summary>
        public virtual Int64ValueNode AwardDetailAwardContractDetailId
        {
            get
            {
                return _awardDetailAwardContractDetailId;
            }

            protected set
            {
                _awardDetailAwardContractDetailId = value;
            }
        }

        #endregion

        /// <summary>
        /// Gets a value indicating whether this instance or any of its fields is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every field node is created in the constructor, so none of these reads can hit
                // null; a new field node must be added here or its edits are not reported as
                // dirty.
                return base.IsDirty || _contractUniqueIdentifier.IsDirty || _contractBaseState.IsDirty || _supplierCode.IsDirty || _replyUniqueIdentifier.IsDirty || _contractValue.IsDirty || _lotName.IsDirty || _contractDocumentsIds.IsDirty || _wasCeded.IsDirty || _awardDetailAwardContractDetailId.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AwardContractDetailModelGenerated"/> class.
        /// </summary>
        public AwardContractDetailModelGenerated()
            : base()
        {
            // Each field node is registered as a child right after it is created, so tree
            // operations on the model reach it; the setters are protected, so only this class and
            // subclasses can replace a node.
            this.ContractUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ContractUniqueIdentifier);

            this.ContractBaseState = new ProcurementContractStateValueNode();
            this.AddChildNode(ContractBaseState);

            this.SupplierCode = new StringValueNode();
            this.AddChildNode(SupplierCode);

            this.ReplyUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ReplyUniqueIdentifier);

            this.ContractValue = new DecimalValueNode();
            this.AddChildNode(ContractValue);

            this.LotName = new StringValueNode();
            this.AddChildNode(LotName);

            this.ContractDocumentsIds = new AggregationListValueNode();
            this.AddChildNode(ContractDocumentsIds);

            this.WasCeded = new BooleanValueNode();
            this.AddChildNode(WasCeded);

            this.AwardDetailAwardContractDetailId = new Int64ValueNode();
            this.AddChildNode(AwardDetailAwardContractDetailId);

            // The validator is set last, after all field nodes exist, so validation never meets a
            // field that is not yet built.
            base.Validator = new AwardContractDetailModelValidator();
        }

        /// <summary>
        /// The plain Clone keeps the same Id and leaves the copy not marked as new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Clones this object to obtain a AwardContractDetailModel instance.
        /// </summary>
        /// <returns>New instance of AwardContractDetailModel.</returns>
        public virtual AwardContractDetailModel Clone(bool markAsNew)
        {
            AwardContractDetailModel clone = new AwardContractDetailModel();

            clone.ContractUniqueIdentifier.Value = this.ContractUniqueIdentifier.Value;
            clone.ContractBaseState.Value = this.ContractBaseState.Value;
            clone.SupplierCode.Value = this.SupplierCode.Value;
            clone.ReplyUniqueIdentifier.Value = this.ReplyUniqueIdentifier.Value;
            clone.ContractValue.Value = this.ContractValue.Value;
            clone.LotName.Value = this.LotName.Value;
            // The document id list is copied only when it has a value and at least one entry;
            // otherwise the clone keeps the empty list its constructor made.
            if (this.ContractDocumentsIds.HasValue && this.ContractDocumentsIds.Value.ChildNodesCount > 0)
            {
                clone.ContractDocumentsIds.Value = new NodeBase<Int64ValueNode>();
                foreach (Int64ValueNode childNode in this.ContractDocumentsIds.Value)
                {
                    // A new Int64ValueNode holding the same value is added to the clone's new list,
                    // so each model holds its own child nodes.
                    Int64ValueNode copyNode = new Int64ValueNode();
                    copyNode.Value = childNode.Value;
                    clone.ContractDocumentsIds.Value.AddChildNode(copyNode);
                }
            }
            clone.WasCeded.Value = this.WasCeded.Value;
            // Id is copied along with the fields, so without markAsNew the clone refers to the
            // same stored entity as the source.
            clone.Id.Value = this.Id.Value;
            clone.AwardDetailAwardContractDetailId.Value = this.AwardDetailAwardContractDetailId.Value;

            // With markAsNew the clone is flagged as new and given a fresh generated Id, so saving
            // it creates a separate entity instead of updating the source.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = AwardContractDetailModel.GenerateRandomId();
            }
            return clone;
        }
    }

    /// <summary>
    ///  Base model validator class for AwardContractDetail entity objects. 
    /// </summary>
    [Serializable]
    public abstract class AwardContractDetailModelValidatorGenerated : NodeValidator<AwardContractDetailModel>
    {
        /// <summary>
        /// Executes the validation logic.
        /// </summary>
        /// <param name="node"/>
        /// <returns>true if validation succeeded, false otherwise</returns>
        protected override bool OnValidate(AwardContractDetailModel node)
        {
            // No rule is checked at this level, so this base validation always succeeds.
            bool brokenRules = false;

            return !brokenRules;
        }
    }

    /// <summary>
    /// Represents a AwardContractDetailModel value node instance in the tree
    /// </summary>
    [Serializable]
    public abstract class AwardContractDetailModelValueNodeGenerated : MVCEntityModelValueNodeBase<AwardContractDetailModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AwardContractDetailModelValueNodeGenerated"/> class.
        /// </summary>
        public AwardContractDetailModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AwardContractDetailModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public AwardContractDetailModelValueNodeGenerated(AwardContractDetailModel value) : base(value)
        {
        }

        #endregion
    }

    /// <summary>
    /// Represents a AwardContractDetailModel collection value node instance in the tree
    /// </summary>
    [Serializable]
    public abstract class AwardContractDetailModelCollectionGenerated : NodeBase<AwardContractDetailModel>
    {
    }

    /// <summary>
    /// Represents a collection of value nodes containing a AwardContractDetailModel field
    /// </summary>
    [Serializable]
    public abstract class AwardContractDetailModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AwardContractDetailModelValueNode, AwardContractDetailModel>
    {
    }
}
