/*
 * Concrete model for one company-search result row. Its generated base creates the five child
 * nodes and sets the validator.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CompanySearchWithInterestsQueryResultSetModel : AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelGenerated
    {
    }
}
