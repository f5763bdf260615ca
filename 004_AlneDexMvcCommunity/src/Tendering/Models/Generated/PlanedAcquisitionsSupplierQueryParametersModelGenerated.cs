/*
 * Declares the abstract bases for the supplier query's parameter model: a string PPI, a 64-bit
 * APPId and the 64-bit StartIdx and EndIdx, plus its validator, value-node wrapper, node
 * collection and wrapper collection. The constructor builds the four nodes, adds them as children
 * in declaration order and sets the concrete validator. IsDirty folds the base flag and all four
 * nodes together, and the concrete Models classes derive from these bases.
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

	[Serializable]
	public abstract class PlanedAcquisitionsSupplierQueryParametersModelGenerated
			: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _aPPId;
		/// <summary>
		/// StartIdx and EndIdx are separate Int64 nodes; no code here compares them or ties one to
		/// the other.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI
		{
			get
			{
				return this._pPI; 
			}
			protected set
			{
				this._pPI = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode APPId
		{
			get
			{
				return this._aPPId; 
			}
			protected set
			{
				this._aPPId = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
		{
			get
			{
				return this._startIdx; 
			}
			protected set
			{
				this._startIdx = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
		{
			get
			{
				return this._endIdx; 
			}
			protected set
			{
				this._endIdx = value;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
                // Evaluated left to right and short-circuited; for example, with only EndIdx
                // changed the first four operands are false and the last yields true.
                return base.IsDirty || this._pPI.IsDirty || this._aPPId.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty;
			}
		}

		/// <summary>
		/// Children are added as PPI, APPId, StartIdx, EndIdx; each property is assigned first so
		/// the tree holds the same instance it returns.
		/// </summary>
		public PlanedAcquisitionsSupplierQueryParametersModelGenerated() : base()
		{
            this.PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PPI);
            this.APPId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.APPId);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
			// Sets the concrete validator subclass; its inherited OnValidate, shown below, checks
			// none of the four nodes.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryParametersModelValidator();
		}
	}
	[Serializable]
	public abstract class PlanedAcquisitionsSupplierQueryParametersModelValidatorGenerated
			: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<PlanedAcquisitionsSupplierQueryParametersModel>
	{
		/// <summary>
		/// Validates the instance of <see cref="PlanedAcquisitionsSupplierQueryParametersModel"/>
		/// </summary>
		protected override bool OnValidate(PlanedAcquisitionsSupplierQueryParametersModel node)
		{
			
			// No check on StartIdx, EndIdx or the others, so the result stays true for any node.
			bool result = true;
			
			return result;
		}
	}
    [Serializable]
    public abstract class PlanedAcquisitionsSupplierQueryParametersModelValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<PlanedAcquisitionsSupplierQueryParametersModel>
	{
		public PlanedAcquisitionsSupplierQueryParametersModelValueNodeGenerated() : base()
		{
		}
		
		/// <summary>
		/// Wraps an existing parameter model as this node's value via the library base.
		/// </summary>
		public PlanedAcquisitionsSupplierQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryParametersModel value) : base(value)
        {
		}
	}
	[Serializable]
	public abstract class PlanedAcquisitionsSupplierQueryParametersModelCollectionGenerated
			: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PlanedAcquisitionsSupplierQueryParametersModel>
	{
		/// <summary>
		/// Protected, and the class is abstract, so only the concrete collection subclass
		/// constructs it.
		/// </summary>
		protected PlanedAcquisitionsSupplierQueryParametersModelCollectionGenerated() : base()
		{
		}

    }
    [Serializable]
    public abstract class PlanedAcquisitionsSupplierQueryParametersModelValueNodeCollectionValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryParametersModelValueNode, PlanedAcquisitionsSupplierQueryParametersModel>
    {
        /// <summary>
        /// Likewise callable only from the concrete wrapper-collection subclass.
        /// </summary>
        protected PlanedAcquisitionsSupplierQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
