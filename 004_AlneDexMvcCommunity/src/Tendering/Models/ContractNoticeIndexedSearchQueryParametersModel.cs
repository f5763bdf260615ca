  /*
   * Concrete search query parameters model for contract notices; every property, child node,
   * validator and dirty check comes from the generated abstract base, and this class adds no
   * members.
   */
  using System;
  using Fenlalio.CommonLibrary.MvcLib.Attributes;
  using Fenlalio.CommonLibrary.MvcBase.Common.Models;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.InspectorBindings;
  using Fenlalio.CommonLibrary.Common.Binder;
  using Fenlalio.CommonLibrary.Services.Contracts.InspectorServiceModel;
  using Fenlalio.CommonLibrary.Services.Contracts.InspectorServiceModel.BinderModel;
  using AlneDex.Mvc.Community.Tendering.Models;
  using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Marked serializable like its generated base, so the attribute holds at both levels of the
	/// hierarchy.
	/// </summary>
	[Serializable]
	public class ContractNoticeIndexedSearchQueryParametersModel : Generated.ContractNoticeIndexedSearchQueryParametersModelGenerated
	{
	}
}
