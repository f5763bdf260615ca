/*
 * Abstract value node holding one MarketGetActiveMarketsQueryResultSetModel; the empty constructor
 * and the model-taking one both forward unchanged to MVCModelValueNodeBase.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class MarketGetActiveMarketsQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<MarketGetActiveMarketsQueryResultSetModel>
    {
        public MarketGetActiveMarketsQueryResultSetModelValueNodeGenerated() : base() { }
        public MarketGetActiveMarketsQueryResultSetModelValueNodeGenerated(MarketGetActiveMarketsQueryResultSetModel value) 
            : base(value) {}
    }
}
