namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	/// <summary>
	/// This type is generated.
	/// </summary>
	[Serializable]
	public abstract class BlockingPolicyManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BlockingPolicyManagementModelValueNode, BlockingPolicyManagementModel>
	{
	}
}
