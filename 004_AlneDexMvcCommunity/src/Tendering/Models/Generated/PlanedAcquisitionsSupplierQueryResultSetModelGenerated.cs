/*
 * Declares the abstract bases for one row of the supplier query result: an Int64 Id, string nodes
 * for Categories, Description, PPCUniqueName, BusinessOperation and SubProcedureTypeCode, a budget
 * origin node from the shared common models and a decimal ExpectedTotalValue. Alongside are its
 * validator, value-node wrapper, node collection and wrapper collection. The constructor creates
 * all eight nodes, registers each as a child and attaches the concrete validator. IsDirty ORs the
 * base flag with every one of those eight nodes, so adding a field means updating the field list,
 * the constructor and IsDirty together.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.ComponentModel.DataAnnotations;

	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	[Serializable]
	public abstract class PlanedAcquisitionsSupplierQueryResultSetModelGenerated
			: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{
		/// <summary>
		/// Each of the eight backing fields is filled by the constructor and dereferenced by
		/// IsDirty with no null check.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categories;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPCUniqueName;
		/// <summary>
		/// Unlike the other fields, this uses BudgetOriginLOVValueNode from
		/// Fenlalio.CommonLibrary.MvcBase.Common.Models, which is why that namespace is imported.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BudgetOriginLOVValueNode _budgetOrigin;
		/// <summary>
		/// DecimalValueNode keeps the expected total as a decimal, avoiding binary floating-point
		/// rounding for amounts such as 0.1.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _expectedTotalValue;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessOperation;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subProcedureTypeCode;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
		{
			get
			{
				return this._id; 
			}
			// Setters are protected, so outside code changes values through the nodes rather than
			// by replacing them.
			protected set
			{
				this._id = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Categories
		{
			get
			{
				return this._categories; 
			}
			protected set
			{
				this._categories = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
		{
			get
			{
				return this._description; 
			}
			protected set
			{
				this._description = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPCUniqueName
		{
			get
			{
				return this._pPCUniqueName; 
			}
			protected set
			{
				this._pPCUniqueName = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BudgetOriginLOVValueNode BudgetOrigin
		{
			get
			{
				return this._budgetOrigin; 
			}
			protected set
			{
				this._budgetOrigin = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ExpectedTotalValue
		{
			get
			{
				return this._expectedTotalValue; 
			}
			protected set
			{
				this._expectedTotalValue = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessOperation
		{
			get
			{
				return this._businessOperation; 
			}
			protected set
			{
				this._businessOperation = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SubProcedureTypeCode
		{
			get
			{
				return this._subProcedureTypeCode; 
			}
			protected set
			{
				this._subProcedureTypeCode = value;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
                // Checks base, then each node in declaration order, stopping at the first dirty
                // one; with only SubProcedureTypeCode changed, eight operands are false before the
                // ninth yields true.
                return base.IsDirty || this._id.IsDirty || this._categories.IsDirty || this._description.IsDirty || this._pPCUniqueName.IsDirty || this._budgetOrigin.IsDirty || this._expectedTotalValue.IsDirty || this._businessOperation.IsDirty || this._subProcedureTypeCode.IsDirty;
			}
		}

		/// <summary>
		/// Nodes are created and registered in the same order as the fields; each property is
		/// assigned before AddChildNode so tree and property share one instance.
		/// </summary>
		public PlanedAcquisitionsSupplierQueryResultSetModelGenerated() : base()
		{
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Categories = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Categories);
            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);
            this.PPCUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PPCUniqueName);
            // BudgetOriginLOVValueNode is built with its parameterless constructor, like the
            // library value nodes.
            this.BudgetOrigin = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BudgetOriginLOVValueNode();
            this.AddChildNode(this.BudgetOrigin);
            this.ExpectedTotalValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(this.ExpectedTotalValue);
            this.BusinessOperation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BusinessOperation);
            this.SubProcedureTypeCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SubProcedureTypeCode);
			// The validator is the concrete subclass in the Models namespace, whose base below
			// inspects no field.
			this.Validator = new AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValidator();
		}
	}
	[Serializable]
	public abstract class PlanedAcquisitionsSupplierQueryResultSetModelValidatorGenerated
			: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<PlanedAcquisitionsSupplierQueryResultSetModel>
	{
		/// <summary>
		/// Validates the instance of <see cref="PlanedAcquisitionsSupplierQueryResultSetModel"/>
		/// </summary>
		protected override bool OnValidate(PlanedAcquisitionsSupplierQueryResultSetModel node)
		{
			
			// None of the eight nodes is examined, so OnValidate returns true for any row.
			bool result = true;
			
			return result;
		}
	}
    [Serializable]
    public abstract class PlanedAcquisitionsSupplierQueryResultSetModelValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<PlanedAcquisitionsSupplierQueryResultSetModel>
	{
		public PlanedAcquisitionsSupplierQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		
		/// <summary>
		/// Passes an existing result row to MVCModelValueNodeBase as the wrapped value; the
		/// parameterless constructor passes nothing.
		/// </summary>
		public PlanedAcquisitionsSupplierQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModel value) : base(value)
        {
		}
	}
	[Serializable]
	public abstract class PlanedAcquisitionsSupplierQueryResultSetModelCollectionGenerated
			: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PlanedAcquisitionsSupplierQueryResultSetModel>
	{
		/// <summary>
		/// Protected on an abstract class, so only
		/// PlanedAcquisitionsSupplierQueryResultSetModelCollection can reach it.
		/// </summary>
		protected PlanedAcquisitionsSupplierQueryResultSetModelCollectionGenerated() : base()
		{
		}

    }
    [Serializable]
    public abstract class PlanedAcquisitionsSupplierQueryResultSetModelValueNodeCollectionValueNodeGenerated
		: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode, PlanedAcquisitionsSupplierQueryResultSetModel>
    {
        /// <summary>
        /// Reachable only from the concrete wrapper-collection subclass.
        /// </summary>
        protected PlanedAcquisitionsSupplierQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
