/*
 * Abstract generated base for the value node collection, supplying MVCModelValueNodeCollectionBase
 * with the value node type and the model type it wraps; it adds no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
	/// Auto generated ValueNodeCollection for BuyerCatalogManagementBulkActionModel model.
    /// </summary>
	[Serializable()]
	public abstract class BuyerCatalogManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerCatalogManagementBulkActionModelValueNode, BuyerCatalogManagementBulkActionModel>
	{
		/// <summary>
		/// Protected and empty, so instances exist only through the concrete subclass.
		/// </summary>
		protected BuyerCatalogManagementBulkActionModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
