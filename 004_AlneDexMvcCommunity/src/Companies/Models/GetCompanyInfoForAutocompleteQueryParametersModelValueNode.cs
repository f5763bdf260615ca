/*
 * Concrete value node holding an autocomplete parameters model. It can be created empty or with a
 * model, which is passed unchanged to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteQueryParametersModelValueNode : GetCompanyInfoForAutocompleteQueryParametersModelValueNodeGenerated 
    {
        public GetCompanyInfoForAutocompleteQueryParametersModelValueNode()
        : base()
        {
        }

        public GetCompanyInfoForAutocompleteQueryParametersModelValueNode(GetCompanyInfoForAutocompleteQueryParametersModel value)
            : base(value)
        {
        }
    }
}
