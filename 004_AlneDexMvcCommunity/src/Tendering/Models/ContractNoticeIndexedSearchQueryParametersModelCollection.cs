  /*
   * Concrete collection type over the search parameters model; it adds nothing to its generated
   * base, which derives from NodeBase of that model.
   */
  using System;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using AlneDex.Mvc.Community.Tendering.Models;
  using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ContractNoticeIndexedSearchQueryParametersModelCollection : Generated.ContractNoticeIndexedSearchQueryParametersModelCollectionGenerated
	{
	}
}
