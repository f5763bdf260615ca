/*
 * Wraps the query result set model in the tree-model framework as a value node, a node collection
 * and a collection of value nodes. All three classes here are abstract, so the concrete subclasses
 * carry the names that callers create; this file only fixes the base classes and forwards
 * constructors to them.
 */
using System;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;



namespace AlneDex.Mvc.Community.App.Models.Generated
{
	/// <summary>
	/// Class generated for data contract SupplierAcquisitionsSearchTotalRowsQueryResultSetModel
	/// </summary>
	
	[Serializable]
	public abstract class SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SupplierAcquisitionsSearchTotalRowsQueryResultSetModel>
	{
		
		public SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNodeGenerated() : base() { }

		/// <summary>
		/// Forwards the initial model to the base value node; the parameterless overload leaves the
		/// node without an initial model.
		/// </summary>
		public SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNodeGenerated(SupplierAcquisitionsSearchTotalRowsQueryResultSetModel value) : base(value) { }

	}
	
	[Serializable]
	public abstract class SupplierAcquisitionsSearchTotalRowsQueryResultSetModelCollectionGenerated : NodeBase<SupplierAcquisitionsSearchTotalRowsQueryResultSetModel>
	{
		protected SupplierAcquisitionsSearchTotalRowsQueryResultSetModelCollectionGenerated() : base()
		{
		}
	}
	
	/// <summary>
	/// Pairs the value node type with the model type it wraps, so each element of this collection
	/// is a SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNode holding one result set
	/// model.
	/// </summary>
	[Serializable]
	public abstract class SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNode,SupplierAcquisitionsSearchTotalRowsQueryResultSetModel>
	{
		protected SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	
	}


}
