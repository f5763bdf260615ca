/*
 * Supplies the concrete, instantiable classes for the supplier expected-total-value result row:
 * its value node, two collection forms and validator. Each is a partial class over the abstract
 * base of the same name with the Generated suffix. All behaviour, including the TotalRows and
 * TotalValue nodes and dirty tracking, comes from those bases. Declaring them partial lets other
 * declarations of the same class add members.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.TupleModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using TM = Fenlalio.CommonLibrary.TupleModel;
	using Fenlalio.CommonLibrary.MvcLib;
	using MeSes = Fenlalio.CommonLibrary.MvcLib.Session;
	using Fenlalio.CommonLibrary.MvcLib.WebControls.Grid;
	using Fenlalio.CommonLibrary.MetaModels.WebControls.Grid;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Internationalization;
	using Fenlalio.CommonLibrary.MetaModels.WebControls.Common;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.WebControls;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	
	using Generated;

	[Serializable]
	public partial class PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModel : PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelGenerated
	{


	}
	
	[Serializable]
	public partial class PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNode : PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNodeGenerated
	{
		
		/// <summary>
		/// The parameterless form leaves the wrapped row to the base value node.
		/// </summary>
		public PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// Passes an existing result row to the base value node so that this node wraps that
		/// instance rather than a new one.
		/// </summary>
		public PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNode(PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModel value) :
			base(value)
		{
		}
	}

	[Serializable]
	public partial class PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelCollection : PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelCollectionGenerated
	{
		
	}

	[Serializable]
	public partial class PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNodeCollectionValueNode : PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		
	}

	[Serializable]
	public partial class PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValidator : PlannedAcquisitionsSupplierExpectedTotalValueQueryResultSetModelValidatorGenerated
	{
		
	}
}
