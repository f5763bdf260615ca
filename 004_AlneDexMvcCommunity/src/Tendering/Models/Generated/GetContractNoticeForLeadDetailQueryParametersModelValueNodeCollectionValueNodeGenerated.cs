namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Wrapper ValueNodeCollection class for GetContractNoticeForLeadDetailQueryParametersModel class. 
	/// </summary>
	[Serializable]
	public abstract class GetContractNoticeForLeadDetailQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeForLeadDetailQueryParametersModelValueNode, GetContractNoticeForLeadDetailQueryParametersModel>
	{
	}
}
