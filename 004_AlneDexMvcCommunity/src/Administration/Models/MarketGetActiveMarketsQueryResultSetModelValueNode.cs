/*
 * Concrete value node for one active-markets result row; both constructors are redeclared because
 * C# does not inherit constructors, and each forwards unchanged to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class MarketGetActiveMarketsQueryResultSetModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.MarketGetActiveMarketsQueryResultSetModelValueNodeGenerated
    {
        public MarketGetActiveMarketsQueryResultSetModelValueNode() : base() { }
        public MarketGetActiveMarketsQueryResultSetModelValueNode(MarketGetActiveMarketsQueryResultSetModel value) 
            : base(value) {}
    }
}
