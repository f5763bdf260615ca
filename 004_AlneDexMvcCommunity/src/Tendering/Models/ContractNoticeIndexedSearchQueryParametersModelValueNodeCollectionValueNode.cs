  /*
   * Concrete value node that holds a collection of search parameters value nodes; the element and
   * model types are fixed by the generated base, and this class adds only an empty constructor.
   */
  using System;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.Services.Contracts.InspectorServiceModel.BinderModel;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using AlneDex.Mvc.Community.Tendering.Models;
  using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ContractNoticeIndexedSearchQueryParametersModelValueNodeCollectionValueNode : Generated.ContractNoticeIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public ContractNoticeIndexedSearchQueryParametersModelValueNodeCollectionValueNode()
		{

		}
	}
}
