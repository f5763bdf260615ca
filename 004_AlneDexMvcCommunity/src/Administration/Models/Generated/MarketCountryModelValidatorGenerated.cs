/*
 * Validator base for MarketCountryModel; OnValidate never reads the node and returns true, so
 * every model passes.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class MarketCountryModelValidatorGenerated : NodeValidator<MarketCountryModel>
    {
        protected override bool OnValidate(MarketCountryModel node)
        {
            var valid = true;
            return valid;
        }

    }
}
