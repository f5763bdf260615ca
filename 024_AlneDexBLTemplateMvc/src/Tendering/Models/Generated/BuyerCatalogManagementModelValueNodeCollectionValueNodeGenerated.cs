/*
 * Abstract, serializable collection base that pairs management model value nodes with their model
 * type through MVCModelValueNodeCollectionBase, adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerCatalogManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerCatalogManagementModelValueNode, BuyerCatalogManagementModel> { }
    
}
