/*
 * Holds one buyer objective as a tree node with six parts: a year, an objective type and three
 * decimal figures named internal value, external value and weight in total score, each kept in its
 * own child value node. The constructor creates and attaches these children and sets the
 * validator; IsDirty then reads them through the fields, and Clone copies their values into a new
 * model. The file also declares the abstract validator, value-node and collection bases that the
 * concrete classes in the Models namespace extend, each typed to the concrete model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.BiSupport.Models.Generated
{
    /// <summary>
    /// Complex Model.
    /// </summary>
    [Serializable]
    public abstract class BuyerObjectiveModelGenerated : MVCEntityModelBase
    {
        private Int32ValueNode _year;
        public virtual Int32ValueNode Year
        {
            get
            {
                return this._year;
            }
            // Assigning here only swaps the field. The node is attached to the tree by the
            // constructor's AddChildNode call, so a node set later is read by IsDirty and Clone
            // but is not added as a child by this setter.
            protected set
            {
                this._year = value;
            }
        }
        private ObjectiveTypeValueNode _objectiveType;
        public virtual ObjectiveTypeValueNode ObjectiveType
        {
            get
            {
                return this._objectiveType;
            }
            protected set
            {
                this._objectiveType = value;
            }
        }
        private DecimalValueNode _internalValue;
        public virtual DecimalValueNode InternalValue
        {
            get
            {
                return this._internalValue;
            }
            protected set
            {
                this._internalValue = value;
            }
        }
        private DecimalValueNode _externalValue;
        public virtual DecimalValueNode ExternalValue
        {
            get
            {
                return this._externalValue;
            }
            protected set
            {
                this._externalValue = value;
            }
        }
        private DecimalValueNode _weightInTotalScore;
        public virtual DecimalValueNode WeightInTotalScore
        {
            get
            {
                return this._weightInTotalScore;
            }
            protected set
            {
                this._weightInTotalScore = value;
            }
        }

        /// <summary>
        /// Is this node or any of its children dirty?.
        /// </summary>
		public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first dirty part, so a change to only WeightInTotalScore
                // still makes the whole model report dirty. Every field must be non-null here,
                // which the constructor ensures.
                return base.IsDirty || this._year.IsDirty || this._objectiveType.IsDirty || this._internalValue.IsDirty || this._externalValue.IsDirty || this._weightInTotalScore.IsDirty;
            }
        }


        /// <summary>
        /// Contructor.
        /// </summary>
		public BuyerObjectiveModelGenerated() : base()
        {
            // Each node is created and attached before the next one. IsDirty and Clone dereference
            // these fields, so dropping one here would make them throw.
            this.Year = new Int32ValueNode();
            this.AddChildNode(this.Year);
            this.ObjectiveType = new ObjectiveTypeValueNode();
            this.AddChildNode(this.ObjectiveType);
            this.InternalValue = new DecimalValueNode();
            this.AddChildNode(this.InternalValue);
            this.ExternalValue = new DecimalValueNode();
            this.AddChildNode(this.ExternalValue);
            this.WeightInTotalScore = new DecimalValueNode();
            this.AddChildNode(this.WeightInTotalScore);
            // The validator is the concrete subclass, whose rules at this level accept any model.
            this.Validator = new BuyerObjectiveModelValidator();
        }

        /// <summary>
        /// Clones the entity.
        /// </summary>
        /// <returns>The cloned object, NOT marked as new.</returns>
        public override object Clone()
        {
            // The clone keeps the same Id value, so both models report the same Id.
            return this.Clone(false);
        }

        /// <summary>
        /// Clones the entity.
        /// </summary>
        /// <param name="markAsNew">Should the new entity be marked as new.</param>
        /// <returns>The cloned object.</returns>
        public virtual BuyerObjectiveModel Clone(bool markAsNew)
        {
            BuyerObjectiveModel newEntity;

            // Values are copied into the nodes that the new model's own constructor made, so the
            // clone has its own nodes rather than sharing this model's.
            newEntity = new BuyerObjectiveModel();
            newEntity.Year.Value = this.Year.Value;
            newEntity.ObjectiveType.Value = this.ObjectiveType.Value;
            newEntity.InternalValue.Value = this.InternalValue.Value;
            newEntity.ExternalValue.Value = this.ExternalValue.Value;
            newEntity.WeightInTotalScore.Value = this.WeightInTotalScore.Value;

			// Id is copied here and is overwritten below only when markAsNew is true.
			newEntity.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                newEntity.MarkNew();
                // A clone marked as new gets a fresh random Id node in place of the copied one, so
                // it does not share the source's identity.
                newEntity.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return newEntity;
        }
    }

    /// <summary>
    /// Validator for BuyerObjectiveModel.
    /// It includes business logic validations as well as security ones.
    /// </summary>
	[Serializable]
    public abstract class BuyerObjectiveModelValidatorGenerated : NodeValidator<BuyerObjectiveModel>
    {
        /// <summary>
        /// Implements the validation rules for the object
        /// </summary>
        /// <param name="node">Object to validate</param>
		protected override bool OnValidate(BuyerObjectiveModel node)
        {
            // No rule is checked here: every model passes at this level.
            bool returnValue = true;
            return returnValue;
        }
    }

    /// <summary>
    /// ValueNode for BuyerObjectiveModel.
    /// </summary>
	[Serializable]
    public abstract class BuyerObjectiveModelValueNodeGenerated : MVCEntityModelValueNodeBase<BuyerObjectiveModel>
    {
		
        /// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public BuyerObjectiveModelValueNodeGenerated(BuyerObjectiveModel value) : base(value) { }
    }

    /// <summary>
    /// Node Collection for BuyerObjectiveModel.
    /// </summary>
	[Serializable]
    public abstract class BuyerObjectiveModelCollectionGenerated : NodeBase<BuyerObjectiveModel>
    {
    }

	/// <summary>
    /// Node Collection for BuyerObjectiveModelValueNode.
    /// </summary>
	[Serializable]
    public abstract class BuyerObjectiveModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BuyerObjectiveModelValueNode, BuyerObjectiveModel>
    {
    }
}
