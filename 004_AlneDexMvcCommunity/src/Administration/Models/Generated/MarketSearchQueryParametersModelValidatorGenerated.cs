/*
 * Abstract validator for the general market search parameter model. Its OnValidate enforces no
 * rule and returns true for any node passed to it.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [global::System.SerializableAttribute()]
    public abstract class MarketSearchQueryParametersModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryParametersModel>
    {
        protected override bool OnValidate(global::AlneDex.Mvc.Community.Administration.Models.MarketSearchQueryParametersModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }
}
