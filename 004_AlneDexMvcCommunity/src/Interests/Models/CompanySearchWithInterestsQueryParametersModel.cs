/*
 * Concrete company-search parameter model. It adds nothing to its generated base, which creates
 * the child nodes and sets the validator.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CompanySearchWithInterestsQueryParametersModel : AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelGenerated
    {
    }
}
