/*
 * Concrete, serializable collection node for BuyerCatalogManagementBulkActionModel that adds no
 * members of its own; all behavior comes from its generated base, which derives from NodeBase of
 * that model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	
	/// <summary>
	/// Strongly Typed Collection of BuyerCatalogManagementBulkActionModel model
	/// </summary>
	[Serializable()]
	public class BuyerCatalogManagementBulkActionModelCollection : BuyerCatalogManagementBulkActionModelCollectionGenerated
	{
	    /// <summary>
	    /// Empty, so a new collection starts in whatever state the generated base constructor gives
	    /// it.
	    /// </summary>
	    public BuyerCatalogManagementBulkActionModelCollection(){ }
	}
}
