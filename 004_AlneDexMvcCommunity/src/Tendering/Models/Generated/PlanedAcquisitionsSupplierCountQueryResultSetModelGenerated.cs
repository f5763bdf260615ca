/*
 * Declares the abstract bases for a result model holding one 32-bit total, plus its validator, a
 * wrapper that carries the model as a node value, a typed node collection and a collection of
 * those wrappers. Each base closes a generic library parent over the concrete subclass in the
 * Models namespace, so instances are made through those subclasses. Building the model creates its
 * child node, registers it with the tree and attaches the concrete validator.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.ComponentModel.DataAnnotations;

	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ComponentModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.SchemaInfo;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	[Serializable]
	public abstract class PlanedAcquisitionsSupplierCountQueryResultSetModelGenerated
			: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		/// <summary>
		/// Backing node for TotalRows; the constructor fills it, and IsDirty reads it with no null
		/// check.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _totalRows;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode TotalRows
		{
			get
			{
				return this._totalRows; 
			}
			protected set
			{
				this._totalRows = value;
			}
		}
		
		/// <summary>
		/// Reports changes if the base or the total node is dirty; the || stops at the base when
		/// the base is already dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
                return base.IsDirty || this._totalRows.IsDirty;
			}
		}

		public PlanedAcquisitionsSupplierCountQueryResultSetModelGenerated() : base()
		{
            // The node is stored before AddChildNode so the child in the tree is the very instance
            // TotalRows returns.
            this.TotalRows = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.TotalRows);
			// The concrete validator subclass is attached here, so this abstract model depends on
			// a type in the Models namespace.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierCountQueryResultSetModelValidator();
		}
	}
	[Serializable]
	public abstract class PlanedAcquisitionsSupplierCountQueryResultSetModelValidatorGenerated
			: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<PlanedAcquisitionsSupplierCountQueryResultSetModel>
	{
		/// <summary>
		/// Validates the instance of <see cref="PlanedAcquisitionsSupplierCountQueryResultSetModel"/>
		/// </summary>
		protected override bool OnValidate(PlanedAcquisitionsSupplierCountQueryResultSetModel node)
		{
			
			// No field is checked here, so OnValidate returns true for any node.
			bool result = true;
			
			return result;
		}
	}
    [Serializable]
    public abstract class PlanedAcquisitionsSupplierCountQueryResultSetModelValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<PlanedAcquisitionsSupplierCountQueryResultSetModel>
	{
		public PlanedAcquisitionsSupplierCountQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		
		/// <summary>
		/// Hands an existing model to MVCModelValueNodeBase as the wrapped value; the parameterless
		/// constructor passes nothing.
		/// </summary>
		public PlanedAcquisitionsSupplierCountQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierCountQueryResultSetModel value) : base(value)
        {
		}
	}
	[Serializable]
	public abstract class PlanedAcquisitionsSupplierCountQueryResultSetModelCollectionGenerated
			: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PlanedAcquisitionsSupplierCountQueryResultSetModel>
	{
		protected PlanedAcquisitionsSupplierCountQueryResultSetModelCollectionGenerated() : base()
		{
		}

    }
    [Serializable]
    public abstract class PlanedAcquisitionsSupplierCountQueryResultSetModelValueNodeCollectionValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierCountQueryResultSetModelValueNode, PlanedAcquisitionsSupplierCountQueryResultSetModel>
    {
        protected PlanedAcquisitionsSupplierCountQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
