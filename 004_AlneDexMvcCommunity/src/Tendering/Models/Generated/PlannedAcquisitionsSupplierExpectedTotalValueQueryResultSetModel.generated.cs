/*
 * Defines the abstract base for a query result row that carries an Int32ValueNode, TotalRows, and
 * a DecimalValueNode, TotalValue. The constructor creates both nodes, registers each with
 * AddChildNode and then attaches a
 * PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValidator. IsDirty is true when
 * the base or either node is dirty. It derives from MVCModelBase and defines no Clone, so copying
 * is not offered here. Abstract wrappers provide a value-node form and two collection forms, which
 * the concrete partial classes complete.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.EventManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MetaModels.WebControls;
using Fenlalio.CommonLibrary.MetaModels.WebControls.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Internationalization;
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.ExceptionManagement;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.DocumentsManager;


using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MetaModels.WebControls.Grid;
using Fenlalio.CommonLibrary.MvcLib.ApplicationManagement;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.WebControls.Editors;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract partial class PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelGenerated : MVCModelBase
	{
	
		/// <summary>
		/// Holds the row count as an Int32ValueNode; the constructor fills it, and a subclass may
		/// replace it only through the protected setter.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _totalRows;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode TotalRows
		{
			get
			{
				return _totalRows;
			}
			protected set
			{
				_totalRows = value;
			}
		}
		/// <summary>
		/// Holds the total as a DecimalValueNode, so the sum keeps decimal precision instead of
		/// floating-point rounding.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _totalValue;
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode TotalValue
		{
			get
			{
				return _totalValue;
			}
			protected set
			{
				_totalValue = value;
			}
		}

		public override bool IsDirty
		{
			get
			{
				// Short-circuits left to right, and each field must be non-null when this is read;
				// a node added later needs its own term here.
				return base.IsDirty || _totalRows.IsDirty || _totalValue.IsDirty;
			}
		}

		public PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelGenerated() : base()
		{
			
			
			// Each node is created and then registered at once, so both are children before the
			// validator is attached.
			TotalRows = new Int32ValueNode();
			this.AddChildNode(TotalRows);
			TotalValue = new DecimalValueNode();
			this.AddChildNode(TotalValue);
			
			Validator = new PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValidator();
		}
	}
	
	[Serializable]
	public abstract partial class PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValidatorGenerated : NodeValidator<PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModel>
	{
		protected override bool OnValidate(PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModel node)
		{
			var result = true;
			
			return result;
		}
	}

	[Serializable]
	public abstract partial class PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModel>
	{
		
		/// <summary>
		/// The parameterless form leaves the wrapped row to the base class.
		/// </summary>
		public PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Passes an existing result row to MVCModelValueNodeBase so that this node wraps that
		/// instance.
		/// </summary>
		public PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNodeGenerated(PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModel value) :
			base(value)
		{
		}
	}

	[Serializable]
	public abstract partial class PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelCollectionGenerated : NodeBase<PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModel>{ }

	[Serializable]
	public abstract partial class PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNode, PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModel>{ }
}
