/*
 * Abstract, serializable base for the management model collection, typed as a NodeBase over
 * BuyerCatalogManagementModel and declaring no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class BuyerCatalogManagementModelCollectionGenerated : NodeBase<BuyerCatalogManagementModel> { }
    
}
