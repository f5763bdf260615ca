/*
 * Concrete collection node holding BuyerCatalogManagementBulkActionModelValueNode items; it adds
 * nothing to its generated base, which binds MVCModelValueNodeCollectionBase to the value node
 * type and the model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Strongly Typed ValueNodeCollection for BuyerCatalogManagementBulkActionModel model.
    /// </summary>
	[Serializable()]
	public class BuyerCatalogManagementBulkActionModelValueNodeCollectionValueNode : BuyerCatalogManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{	
	    /// <summary>
	    /// Empty; all construction is left to the generated base.
	    /// </summary>
	    public BuyerCatalogManagementBulkActionModelValueNodeCollectionValueNode(){}
	}
}
