/*
 * Concrete validator for type-of-contract query parameters models. It adds no rules of its own and
 * only chains to the generated validator base, so the checks defined there are the ones applied.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    [Serializable()]
    public class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidator:AlneDex.Mvc.Community.SupportData.Models.Generated.GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        public GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidator()
            : base()
        {
        }
    }
}
