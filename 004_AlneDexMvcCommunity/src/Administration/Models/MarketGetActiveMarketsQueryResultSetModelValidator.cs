/*
 * Concrete validator that the generated active-markets row constructor instantiates; it adds
 * nothing, so every row passes.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class MarketGetActiveMarketsQueryResultSetModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.MarketGetActiveMarketsQueryResultSetModelValidatorGenerated
    {
    }
}
