/*
 * Abstract generated base for a value node that wraps a BuyerCatalogManagementBulkActionModel,
 * passing all construction on to MVCModelValueNodeBase of that model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Auto generated Value Node for BuyerCatalogManagementBulkActionModel model.
    /// </summary>
    [Serializable()]
	public abstract class BuyerCatalogManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<BuyerCatalogManagementBulkActionModel>
	{			
	    /// <summary>
	    /// Creates the node without passing any model to the base.
	    /// </summary>
	    public BuyerCatalogManagementBulkActionModelValueNodeGenerated()
	    {
	    }
	    
	    /// <summary>
	    /// Hands the given model straight to the base constructor; how a null model is handled is
	    /// left to MVCModelValueNodeBase.
	    /// </summary>
	    public BuyerCatalogManagementBulkActionModelValueNodeGenerated(BuyerCatalogManagementBulkActionModel value) : base(value)
	    {
	    }
	}
}
