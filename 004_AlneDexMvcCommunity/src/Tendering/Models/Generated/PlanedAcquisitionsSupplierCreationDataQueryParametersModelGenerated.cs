/*
 * Declares the abstract bases for the count query's parameter model, with a string PPI and a
 * 64-bit APPId, along with its validator, value-node wrapper, node collection and wrapper
 * collection. The model's constructor builds both parameter nodes, adds them as children in that
 * order and sets the concrete validator. IsDirty then combines the base flag with both nodes. The
 * concrete classes in the Models namespace derive from these bases and are the types callers
 * instantiate.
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
	public abstract class PlanedAcquisitionsSupplierCountQueryParametersModelGenerated
			: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		/// <summary>
		/// String node for PPI; created in the constructor and read by IsDirty without a null
		/// check, as is the APPId node below.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _aPPId;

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
		
		public override bool IsDirty
		{
			get
			{
                // Dirty when the base, PPI or APPId is dirty, checked left to right; a change to
                // APPId alone still makes the model dirty.
                return base.IsDirty || this._pPI.IsDirty || this._aPPId.IsDirty;
			}
		}

		public PlanedAcquisitionsSupplierCountQueryParametersModelGenerated() : base()
		{
            // Each property is set before AddChildNode so the registered child and the property
            // share one instance.
            this.PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PPI);
            this.APPId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.APPId);
			// Attaching the concrete validator ties this base to
			// PlanedAcquisitionsSupplierCountQueryParametersModelValidator, which derives from the
			// validator base below.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierCountQueryParametersModelValidator();
		}
	}
	[Serializable]
	public abstract class PlanedAcquisitionsSupplierCountQueryParametersModelValidatorGenerated
			: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<PlanedAcquisitionsSupplierCountQueryParametersModel>
	{
		/// <summary>
		/// Validates the instance of <see cref="PlanedAcquisitionsSupplierCountQueryParametersModel"/>
		/// </summary>
		protected override bool OnValidate(PlanedAcquisitionsSupplierCountQueryParametersModel node)
		{
			
			// Neither PPI nor APPId is inspected, so every node passes.
			bool result = true;
			
			return result;
		}
	}
    [Serializable]
    public abstract class PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<PlanedAcquisitionsSupplierCountQueryParametersModel>
	{
		public PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeGenerated() : base()
		{
		}
		
		public PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierCountQueryParametersModel value) : base(value)
        {
		}
	}
	[Serializable]
	public abstract class PlanedAcquisitionsSupplierCountQueryParametersModelCollectionGenerated
			: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PlanedAcquisitionsSupplierCountQueryParametersModel>
	{
		/// <summary>
		/// Public here, unlike the matching constructors in the sibling files, yet the class is
		/// abstract, so only a subclass such as
		/// PlanedAcquisitionsSupplierCountQueryParametersModelCollection can invoke it.
		/// </summary>
		public PlanedAcquisitionsSupplierCountQueryParametersModelCollectionGenerated() : base()
		{
		}

    }
    [Serializable]
    public abstract class PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeCollectionValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierCountQueryParametersModelValueNode, PlanedAcquisitionsSupplierCountQueryParametersModel>
    {
        public PlanedAcquisitionsSupplierCountQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
