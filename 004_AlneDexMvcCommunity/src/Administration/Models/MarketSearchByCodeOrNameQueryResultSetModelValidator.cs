/*
 * Concrete validator for by-code-or-name result-set rows. It adds nothing, so the inherited
 * OnValidate applies, and it returns true for any row.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [global::System.SerializableAttribute()]
    public class MarketSearchByCodeOrNameQueryResultSetModelValidator : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchByCodeOrNameQueryResultSetModelValidatorGenerated
    {
        public MarketSearchByCodeOrNameQueryResultSetModelValidator()
             : base()
        {
        }
    }
}
