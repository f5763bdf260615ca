/*
 * Abstract, serializable collection base that pairs summary model value nodes with their model
 * type through MVCModelValueNodeCollectionBase, adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerCatalogSummaryModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BuyerCatalogSummaryModelValueNode, BuyerCatalogSummaryModel> { }
    
}
