using AlneDex.Mvc.Community.Users.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Value Node Collection for Model: BlockingPolicySearchQueryParametersModel
	///  WARNING : Do not Modify this file , Please Modify the child class BlockingPolicySearchQueryParametersModelValueNodeCollectionValueNode
	/// </summary>
	[Serializable]
	public abstract class BlockingPolicySearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BlockingPolicySearchQueryParametersModelValueNode, BlockingPolicySearchQueryParametersModel>
	{
	}
}
