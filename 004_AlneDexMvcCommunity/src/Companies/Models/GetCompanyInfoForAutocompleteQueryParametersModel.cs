/*
 * Concrete autocomplete query parameters model. The quick search, the index range, the order node
 * and the validator all come from the generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteQueryParametersModel : GetCompanyInfoForAutocompleteQueryParametersModelGenerated 
    {   
        public GetCompanyInfoForAutocompleteQueryParametersModel()
        : base()
        {
        }
    }
}
