/*
 * Abstract validator for the by-code-or-name result-set model. Its OnValidate checks nothing on
 * the node and returns true for every node it is given.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

    [global::System.SerializableAttribute()]
    public abstract class MarketSearchByCodeOrNameQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryResultSetModel>
    {
        protected override bool OnValidate(global::AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryResultSetModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }
}
