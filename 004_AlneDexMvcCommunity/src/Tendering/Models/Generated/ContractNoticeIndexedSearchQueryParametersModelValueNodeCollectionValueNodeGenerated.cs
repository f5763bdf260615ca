  /*
   * Generated abstract base that binds the collection value node to its element type,
   * ContractNoticeIndexedSearchQueryParametersModelValueNode, and to the model type through
   * MVCModelValueNodeCollectionBase; it declares no members, so all collection behaviour is
   * inherited.
   */
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.Services.Contracts.InspectorServiceModel.BinderModel;
  using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[System.Serializable]
	public abstract class ContractNoticeIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeIndexedSearchQueryParametersModelValueNode, ContractNoticeIndexedSearchQueryParametersModel>
	{
		#region Methods
		#endregion
		#region Properties
		#endregion
		#region Events
		#endregion
	}
}
