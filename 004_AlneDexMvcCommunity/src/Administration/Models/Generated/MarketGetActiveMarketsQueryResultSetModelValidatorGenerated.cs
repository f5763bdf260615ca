/*
 * Validator base for the active-markets result row; OnValidate ignores its argument and returns
 * true, so every row passes this check.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class MarketGetActiveMarketsQueryResultSetModelValidatorGenerated : NodeValidator<MarketGetActiveMarketsQueryResultSetModel>
    {
        protected override bool OnValidate(MarketGetActiveMarketsQueryResultSetModel node)
        {
            var valid = true;
            return valid;
        }

    }
}
