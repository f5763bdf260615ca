/*
 * Abstract collection base that types NodeBase to MarketGetActiveMarketsQueryResultSetModel items,
 * with no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class MarketGetActiveMarketsQueryResultSetModelCollectionGenerated : NodeBase<MarketGetActiveMarketsQueryResultSetModel>
    {
    }
}
