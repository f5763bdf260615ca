/*
 * Concrete validator for the by-code-or-name query parameters. It adds nothing, so the inherited
 * OnValidate applies, and it returns true for every node.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [global::System.SerializableAttribute()]
    public class MarketSearchByCodeOrNameQueryParametersModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchByCodeOrNameQueryParametersModelValidatorGenerated
    {
        public MarketSearchByCodeOrNameQueryParametersModelValidator()
             : base()
        {
        }
    }
}
