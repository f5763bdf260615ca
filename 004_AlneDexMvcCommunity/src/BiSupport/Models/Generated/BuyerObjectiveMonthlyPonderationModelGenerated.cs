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
    public abstract class BuyerObjectiveMonthlyPonderationModelGenerated : MVCEntityModelBase
    {
        private Int32ValueNode _year;
        public virtual Int32ValueNode Year
        {
            get
            {
                return this._year;
            }
            protected set
            {
                this._year = value;
            }
        }
        private Int32ValueNode _month;
        public virtual Int32ValueNode Month
        {
            get
            {
                return this._month;
            }
            protected set
            {
                this._month = value;
            }
        }
        private DecimalValueNode _ponderation;
        public virtual DecimalValueNode Ponderation
        {
            get
            {
                return this._ponderation;
            }
            protected set
            {
                this._ponderation = value;
            }
        }

        /// <summary>
        /// Is this node or any of its children dirty?.
        /// </summary>
		public override bool IsDirty
        {
            get
            {
                // The dirty state combines the base state with Year, Month and Ponderation; a new
                // field needs its own entry here.
                return base.IsDirty || this._year.IsDirty || this._month.IsDirty || this._ponderation.IsDirty;
            }
        }


        /// <summary>
        /// Contructor.
        /// </summary>
		public BuyerObjectiveMonthlyPonderationModelGenerated() : base()
        {
            // The child nodes are created and registered before the validator is set, keeping
            // every field inside the model tree.
            this.Year = new Int32ValueNode();
            this.AddChildNode(this.Year);
            this.Month = new Int32ValueNode();
            this.AddChildNode(this.Month);
            this.Ponderation = new DecimalValueNode();
            this.AddChildNode(this.Ponderation);
            this.Validator = new BuyerObjectiveMonthlyPonderationModelValidator();
        }

        /// <summary>
        /// Clones the entity.
        /// </summary>
        /// <returns>The cloned object, NOT marked as new.</returns>
        public override object Clone()
        {
            // Returns a clone with the same Id, not marked as new.
            return this.Clone(false);
        }

        /// <summary>
        /// Clones the entity.
        /// </summary>
        /// <param name="markAsNew">Should the new entity be marked as new.</param>
        /// <returns>The cloned object.</returns>
        public virtual BuyerObjectiveMonthlyPonderationModel Clone(bool markAsNew)
        {
            BuyerObjectiveMonthlyPonderationModel newEntity;

            // Only the node values are copied into fresh nodes, so the two models do not share
            // state.
            newEntity = new BuyerObjectiveMonthlyPonderationModel();
            newEntity.Year.Value = this.Year.Value;
            newEntity.Month.Value = this.Month.Value;
            newEntity.Ponderation.Value = this.Ponderation.Value;

			// Keeping the Id means the plain clone still points at the source record.
			newEntity.Id.Value = this.Id.Value;

            // With markAsNew the clone is marked new and given a random Id, so a later save
            // inserts a record instead of updating the source.
            if (markAsNew)
            {
                newEntity.MarkNew();
                newEntity.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return newEntity;
        }
    }

    /// <summary>
    /// Validator for BuyerObjectiveMonthlyPonderationModel.
    /// It includes business logic validations as well as security ones.
    /// </summary>
	[Serializable]
    public abstract class BuyerObjectiveMonthlyPonderationModelValidatorGenerated : NodeValidator<BuyerObjectiveMonthlyPonderationModel>
    {
        /// <summary>
        /// Implements the validation rules for the object
        /// </summary>
        /// <param name="node">Object to validate</param>
		protected override bool OnValidate(BuyerObjectiveMonthlyPonderationModel node)
        {
            // This validator has no rules, so it always reports valid.
            bool returnValue = true;
            return returnValue;
        }
    }

    /// <summary>
    /// ValueNode for BuyerObjectiveMonthlyPonderationModel.
    /// </summary>
	[Serializable]
    public abstract class BuyerObjectiveMonthlyPonderationModelValueNodeGenerated : MVCEntityModelValueNodeBase<BuyerObjectiveMonthlyPonderationModel>
    {
		
        /// <summary>
        /// Contructor.
        /// </summary>
        public BuyerObjectiveMonthlyPonderationModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public BuyerObjectiveMonthlyPonderationModelValueNodeGenerated(BuyerObjectiveMonthlyPonderationModel value) : base(value) { }
    }

    /// <summary>
    /// Node Collection for BuyerObjectiveMonthlyPonderationModel.
    /// </summary>
	[Serializable]
    public abstract class BuyerObjectiveMonthlyPonderationModelCollectionGenerated : NodeBase<BuyerObjectiveMonthlyPonderationModel>
    {
    }

	/// <summary>
    /// Node Collection for BuyerObjectiveMonthlyPonderationModelValueNode.
    /// </summary>
	[Serializable]
    public abstract class BuyerObjectiveMonthlyPonderationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BuyerObjectiveMonthlyPonderationModelValueNode, BuyerObjectiveMonthlyPonderationModel>
    {
    }
}
