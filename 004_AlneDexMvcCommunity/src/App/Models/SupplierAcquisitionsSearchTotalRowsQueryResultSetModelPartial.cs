/*
 * Gives the result set model its concrete, instantiable classes by deriving from the generated
 * abstract ones. The value node forwards both constructors to its generated base. The collection,
 * value node collection and validator add nothing and exist so that other code can create these
 * types by name.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// Concrete model type that the generated value node and collection classes use as their
    /// generic argument.
    /// </summary>
    [Serializable]
	public class SupplierAcquisitionsSearchTotalRowsQueryResultSetModel : 
		SupplierAcquisitionsSearchTotalRowsQueryResultSetModelGenerated
	{

	}

    /// <summary>
    /// Needed as a concrete class because the generated value node collection names this type as
    /// its element type.
    /// </summary>
    [Serializable]
	public class SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNode
		: SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNodeGenerated

	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNode() : base() { }
		/// <summary>
		/// Construct the value node with a value.
		/// </summary>
		/// <param name="value">The initial data for the node.</param>
		public SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNode(SupplierAcquisitionsSearchTotalRowsQueryResultSetModel value) : base(value) { }
	}

    [Serializable]
	public class SupplierAcquisitionsSearchTotalRowsQueryResultSetModelCollection 
		:SupplierAcquisitionsSearchTotalRowsQueryResultSetModelCollectionGenerated
	{
	}

    [Serializable]
	public class SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNodeCollectionValueNode 
		:SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

    /// <summary>
    /// Adds no rules, so validation behaves exactly as the generated validator defines it.
    /// </summary>
    [Serializable]
	public class SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValidator 
		: SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValidatorGenerated
	{
	}
}
