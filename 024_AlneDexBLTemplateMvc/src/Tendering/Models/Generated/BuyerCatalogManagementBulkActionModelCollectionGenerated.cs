/*
 * Abstract generated base for the model collection, binding NodeBase to
 * BuyerCatalogManagementBulkActionModel; it has no members beyond a constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	
	/// <summary>
	/// Strongly Typed Collection of BuyerCatalogManagementBulkActionModel model
	/// </summary>
	[Serializable()]
	public abstract class BuyerCatalogManagementBulkActionModelCollectionGenerated : NodeBase<BuyerCatalogManagementBulkActionModel>
	{
	    /// <summary>
	    /// Protected, so instances exist only through a derived class such as the concrete
	    /// collection.
	    /// </summary>
	    protected BuyerCatalogManagementBulkActionModelCollectionGenerated(){ }
	}
}
