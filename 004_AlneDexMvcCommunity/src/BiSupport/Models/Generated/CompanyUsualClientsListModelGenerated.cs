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
    public abstract class CompanyUsualClientsListModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _companySupplier;
        public virtual StringValueNode CompanySupplier
        {
            get
            {
                return this._companySupplier;
            }
            protected set
            {
                this._companySupplier = value;
            }
        }
        private StringValueNode _companyUsualClient;
        public virtual StringValueNode CompanyUsualClient
        {
            get
            {
                return this._companyUsualClient;
            }
            protected set
            {
                this._companyUsualClient = value;
            }
        }

        /// <summary>
        /// Is this node or any of its children dirty?.
        /// </summary>
		public override bool IsDirty
        {
            get
            {
                // Either company field being edited makes the model dirty; fields added later must
                // be listed here.
                return base.IsDirty || this._companySupplier.IsDirty || this._companyUsualClient.IsDirty;
            }
        }


        /// <summary>
        /// Contructor.
        /// </summary>
		public CompanyUsualClientsListModelGenerated() : base()
        {
            // The supplier and client nodes are registered as children so that tree operations and
            // the dirty check cover them.
            this.CompanySupplier = new StringValueNode();
            this.AddChildNode(this.CompanySupplier);
            this.CompanyUsualClient = new StringValueNode();
            this.AddChildNode(this.CompanyUsualClient);
            // The validator is set after both fields exist.
            this.Validator = new CompanyUsualClientsListModelValidator();
        }

        /// <summary>
        /// Clones the entity.
        /// </summary>
        /// <returns>The cloned object, NOT marked as new.</returns>
        public override object Clone()
        {
            // A plain clone keeps the source Id and is not marked as new.
            return this.Clone(false);
        }

        /// <summary>
        /// Clones the entity.
        /// </summary>
        /// <param name="markAsNew">Should the new entity be marked as new.</param>
        /// <returns>The cloned object.</returns>
        public virtual CompanyUsualClientsListModel Clone(bool markAsNew)
        {
            CompanyUsualClientsListModel newEntity;

            // The string values are copied into new nodes, so changing the clone leaves the source
            // unchanged.
            newEntity = new CompanyUsualClientsListModel();
            newEntity.CompanySupplier.Value = this.CompanySupplier.Value;
            newEntity.CompanyUsualClient.Value = this.CompanyUsualClient.Value;

			// With the Id copied, a plain clone still identifies the same record.
			newEntity.Id.Value = this.Id.Value;

            // A clone marked as new gets a random Id so it is saved as a separate entry.
            if (markAsNew)
            {
                newEntity.MarkNew();
                newEntity.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return newEntity;
        }
    }

    /// <summary>
    /// Validator for CompanyUsualClientsListModel.
    /// It includes business logic validations as well as security ones.
    /// </summary>
	[Serializable]
    public abstract class CompanyUsualClientsListModelValidatorGenerated : NodeValidator<CompanyUsualClientsListModel>
    {
        /// <summary>
        /// Implements the validation rules for the object
        /// </summary>
        /// <param name="node">Object to validate</param>
		protected override bool OnValidate(CompanyUsualClientsListModel node)
        {
            // No rules are checked, so validation always succeeds.
            bool returnValue = true;
            return returnValue;
        }
    }

    /// <summary>
    /// ValueNode for CompanyUsualClientsListModel.
    /// </summary>
	[Serializable]
    public abstract class CompanyUsualClientsListModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyUsualClientsListModel>
    {
		
        /// <summary>
        /// Contructor.
        /// </summary>
        public CompanyUsualClientsListModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CompanyUsualClientsListModelValueNodeGenerated(CompanyUsualClientsListModel value) : base(value) { }
    }

    /// <summary>
    /// Node Collection for CompanyUsualClientsListModel.
    /// </summary>
	[Serializable]
    public abstract class CompanyUsualClientsListModelCollectionGenerated : NodeBase<CompanyUsualClientsListModel>
    {
    }

	/// <summary>
    /// Node Collection for CompanyUsualClientsListModelValueNode.
    /// </summary>
	[Serializable]
    public abstract class CompanyUsualClientsListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyUsualClientsListModelValueNode, CompanyUsualClientsListModel>
    {
    }
}
