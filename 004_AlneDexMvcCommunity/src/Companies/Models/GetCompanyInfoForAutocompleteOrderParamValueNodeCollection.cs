/*
 * Typed collection of autocomplete order parameter nodes whose items carry a nullable enum value.
 * All its behaviour comes from the primitive value node collection base.
 */
using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetCompanyInfoForAutocompleteOrderParamValueNode, GetCompanyInfoForAutocompleteOrderParamDataContract?>
    {
        public GetCompanyInfoForAutocompleteOrderParamValueNodeCollection()
            : base()
        {
        }
    }
}
