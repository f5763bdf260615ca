/*
 * Lets a whole search query-parameters model be held as one value node. Both constructors only
 * pass through to the generated base, either empty or wrapping the given model.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySearchAllCompaniesQueryParametersModelValueNode : CompanySearchAllCompaniesQueryParametersModelValueNodeGenerated
    {
        public CompanySearchAllCompaniesQueryParametersModelValueNode() { }
        public CompanySearchAllCompaniesQueryParametersModelValueNode(CompanySearchAllCompaniesQueryParametersModel value)
            : base(value)
        {
        }
    }
}
