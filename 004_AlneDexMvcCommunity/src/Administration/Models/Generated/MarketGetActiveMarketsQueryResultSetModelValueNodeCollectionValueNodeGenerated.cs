/*
 * Abstract value-node collection pairing MarketGetActiveMarketsQueryResultSetModelValueNode with
 * its model type through MVCModelValueNodeCollectionBase, adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class MarketGetActiveMarketsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MarketGetActiveMarketsQueryResultSetModelValueNode, MarketGetActiveMarketsQueryResultSetModel>
    {
    }
}
