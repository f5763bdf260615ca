/*
 * Concrete, serializable collection type for the summary model; all of its behaviour comes from
 * the generated abstract base it derives from.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable()]
    public class BuyerCatalogSummaryModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerCatalogSummaryModelCollectionGenerated { }

}
