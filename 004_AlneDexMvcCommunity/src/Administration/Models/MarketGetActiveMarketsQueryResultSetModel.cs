/*
 * Concrete, instantiable active-markets result row over the abstract generated base, which
 * supplies all fields, dirty tracking and the validator.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class MarketGetActiveMarketsQueryResultSetModel : AlneDex.Mvc.Community.Administration.Models.Generated.MarketGetActiveMarketsQueryResultSetModelGenerated
    {
    }
}
