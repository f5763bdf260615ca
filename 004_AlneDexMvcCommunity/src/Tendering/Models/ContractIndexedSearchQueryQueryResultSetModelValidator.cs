 /*
  * Concrete validator for result-set models that adds no rules of its own, so the generated
  * OnValidate, which accepts every node, decides alone.
  */
 using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{	
    [Serializable]
    public class ContractIndexedSearchQueryQueryResultSetModelValidator : ContractIndexedSearchQueryQueryResultSetModelValidatorGenerated
    {}
}
