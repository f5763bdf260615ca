  /*
   * Generated abstract base for the single-model value node: it fixes MVCModelValueNodeBase to the
   * search parameters model and gives the concrete subclass its two constructors.
   */
  using System;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.InspectorBindings;
  using Fenlalio.CommonLibrary.Common.Binder;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.Services.Contracts.InspectorServiceModel.BinderModel;
  using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeIndexedSearchQueryParametersModel>
	{
		#region Methods
		
		/// <summary>
		/// Needed so the concrete parameterless constructor has a base to chain to.
		/// </summary>
		public ContractNoticeIndexedSearchQueryParametersModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Passes the model straight to the base; nothing is checked here.
		/// </summary>
		public ContractNoticeIndexedSearchQueryParametersModelValueNodeGenerated(ContractNoticeIndexedSearchQueryParametersModel value)
			: base(value)
		{
		}
		#endregion
		#region Properties
		#endregion
		#region Events
		#endregion
	}
}
