/*
 * Abstract value-node collection built on the entity variant
 * MVCEntityModelValueNodeCollectionBase, matching the entity base of MarketCountryModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class MarketCountryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MarketCountryModelValueNode, MarketCountryModel>
    {
    }
}
