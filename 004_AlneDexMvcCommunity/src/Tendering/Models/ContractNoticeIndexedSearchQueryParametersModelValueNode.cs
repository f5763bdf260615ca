  /*
   * Wraps a search parameters model as a value node so the model can sit inside a node tree; both
   * constructors only pass through to the generated base.
   */
  using System;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.InspectorBindings;
  using Fenlalio.CommonLibrary.Common.Binder;
  using Fenlalio.CommonLibrary.Services.Contracts.InspectorServiceModel.BinderModel;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using AlneDex.Mvc.Community.Tendering.Models;
  using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ContractNoticeIndexedSearchQueryParametersModelValueNode : Generated.ContractNoticeIndexedSearchQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Leaves the wrapped value to whatever the base default constructor sets.
		/// </summary>
		public ContractNoticeIndexedSearchQueryParametersModelValueNode()
		{

		}

		/// <summary>
		/// Forwards the given model unchanged up the base constructor chain.
		/// </summary>
		public ContractNoticeIndexedSearchQueryParametersModelValueNode(ContractNoticeIndexedSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
