  /*
   * Abstract generated base for the model collection: it fixes NodeBase to the search parameters
   * model type and declares no members of its own.
   */
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[System.Serializable]
	public abstract class ContractNoticeIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<ContractNoticeIndexedSearchQueryParametersModel>
	{
		#region Methods
		#endregion
		#region Properties
		#endregion
		#region Events
		#endregion
	}
}
