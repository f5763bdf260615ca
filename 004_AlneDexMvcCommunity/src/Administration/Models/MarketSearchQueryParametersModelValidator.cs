/*
 * Concrete validator for general market search parameters. It adds nothing, so the inherited
 * OnValidate returns true for any node.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [global::System.SerializableAttribute()]
    public class MarketSearchQueryParametersModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchQueryParametersModelValidatorGenerated
    {
        public MarketSearchQueryParametersModelValidator()
             : base()
        {
        }
    }
}
