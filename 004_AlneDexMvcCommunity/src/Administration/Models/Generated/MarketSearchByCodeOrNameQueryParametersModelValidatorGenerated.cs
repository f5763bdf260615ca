/*
 * Abstract validator for the by-code-or-name query parameter model. Its OnValidate applies no rule
 * to the node and returns true for whatever node it receives.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [global::System.SerializableAttribute()]
    public abstract class MarketSearchByCodeOrNameQueryParametersModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryParametersModel>
    {
        protected override bool OnValidate(global::AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryParametersModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }
}
