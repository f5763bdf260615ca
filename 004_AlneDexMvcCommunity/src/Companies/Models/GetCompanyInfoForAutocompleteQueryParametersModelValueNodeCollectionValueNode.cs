/*
 * Concrete collection value node for the autocomplete query parameters model; all of its behavior
 * comes from its base class.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteQueryParametersModelValueNodeCollectionValueNode:GetCompanyInfoForAutocompleteQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

}
