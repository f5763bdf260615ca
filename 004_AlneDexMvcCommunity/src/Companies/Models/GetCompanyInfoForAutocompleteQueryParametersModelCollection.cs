/*
 * Concrete collection of autocomplete parameter models. It adds nothing to the generated node
 * collection base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteQueryParametersModelCollection : GetCompanyInfoForAutocompleteQueryParametersModelCollectionGenerated
    {
        public GetCompanyInfoForAutocompleteQueryParametersModelCollection()
            : base()
        {
        }
    }
}
