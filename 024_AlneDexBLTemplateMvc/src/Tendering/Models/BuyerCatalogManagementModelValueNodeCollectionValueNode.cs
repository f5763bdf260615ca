/*
 * Concrete, serializable type for a collection of management model value nodes; all of its members
 * come from the generated base, which pairs the node and model types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerCatalogManagementModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerCatalogManagementModelValueNodeCollectionValueNodeGenerated { }

}
