/*
 * Declares the abstract bases for the expected-total-value query's parameter model, holding a
 * string PPI and a 64-bit APPID, plus its validator, value-node wrapper, node collection and
 * wrapper collection. The constructor creates both nodes, registers them as children and attaches
 * the concrete validator, and IsDirty combines the base flag with both. The property is spelled
 * APPID here but APPId in the other parameter models, so code that matches members by name must
 * use the exact spelling.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.ComponentModel.DataAnnotations;

	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public abstract class PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelGenerated
			: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;
		/// <summary>
		/// Backing field for APPID; like _pPI it is set in the constructor and read by IsDirty
		/// without a null check.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _aPPID;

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
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode APPID
		{
			get
			{
				return this._aPPID; 
			}
			protected set
			{
				this._aPPID = value;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
                // True if the base, PPI or APPID is dirty; the checks run in that order and stop
                // at the first true one.
                return base.IsDirty || this._pPI.IsDirty || this._aPPID.IsDirty;
			}
		}

		public PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelGenerated() : base()
		{
            // Each property is assigned before AddChildNode, so the child registered in the tree
            // is the instance the property returns.
            this.PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PPI);
            this.APPID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.APPID);
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValidator();
		}
	}
	[Serializable]
	public abstract class PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValidatorGenerated
			: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModel>
	{
		/// <summary>
		/// Validates the instance of <see cref="PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModel"/>
		/// </summary>
		protected override bool OnValidate(PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModel node)
		{
			
			// Neither parameter is checked, so OnValidate returns true for every node.
			bool result = true;
			
			return result;
		}
	}
    [Serializable]
    public abstract class PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModel>
	{
		public PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValueNodeGenerated() : base()
		{
		}
		
		/// <summary>
		/// Gives an existing parameter model to MVCModelValueNodeBase as the wrapped value.
		/// </summary>
		public PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModel value) : base(value)
        {
		}
	}
	[Serializable]
	public abstract class PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelCollectionGenerated
			: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModel>
	{
		/// <summary>
		/// Protected on an abstract class; only the concrete collection subclass calls it.
		/// </summary>
		protected PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelCollectionGenerated() : base()
		{
		}

    }
    [Serializable]
    public abstract class PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValueNodeCollectionValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValueNode, PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModel>
    {
        protected PlannedAcquisitionsSupplierExpectedTotalValueQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
