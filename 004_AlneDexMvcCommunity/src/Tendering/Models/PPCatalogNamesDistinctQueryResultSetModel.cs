/*
 * Supplies the concrete, instantiable classes for the distinct-names result row: its value node,
 * two collection forms and validator. Each is a partial class over the abstract base of the same
 * name with the Generated suffix. All behaviour, including the Name node and dirty tracking, comes
 * from those bases.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.TupleModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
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
	public partial class PPCatalogNamesDistinctQueryResultSetModel : PPCatalogNamesDistinctQueryResultSetModelGenerated
	{


	}
	
	[Serializable]
	public partial class PPCatalogNamesDistinctQueryResultSetModelValueNode : PPCatalogNamesDistinctQueryResultSetModelValueNodeGenerated
	{
		
		public PPCatalogNamesDistinctQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// Passes an existing result row to the base value node so that this node wraps that
		/// instance.
		/// </summary>
		public PPCatalogNamesDistinctQueryResultSetModelValueNode(PPCatalogNamesDistinctQueryResultSetModel value) :
			base(value)
		{
		}
	}

	[Serializable]
	public partial class PPCatalogNamesDistinctQueryResultSetModelCollection : PPCatalogNamesDistinctQueryResultSetModelCollectionGenerated
	{
		
	}

	[Serializable]
	public partial class PPCatalogNamesDistinctQueryResultSetModelValueNodeCollectionValueNode : PPCatalogNamesDistinctQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		
	}

	[Serializable]
	public partial class PPCatalogNamesDistinctQueryResultSetModelValidator : PPCatalogNamesDistinctQueryResultSetModelValidatorGenerated
	{
		
	}
}
