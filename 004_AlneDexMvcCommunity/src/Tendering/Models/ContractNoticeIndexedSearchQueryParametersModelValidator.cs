  /*
   * Concrete validator for the search parameters model; all checking lives in the generated base,
   * whose OnValidate returns true without reading any field.
   */
  using System;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using AlneDex.Mvc.Community.Tendering.Models;
  using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ContractNoticeIndexedSearchQueryParametersModelValidator : Generated.ContractNoticeIndexedSearchQueryParametersModelValidatorGenerated
	{
	}
}
