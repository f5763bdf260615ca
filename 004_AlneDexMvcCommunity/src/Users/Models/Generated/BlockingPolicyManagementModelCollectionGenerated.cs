namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	/// <summary>
	/// This type is generated.
	/// </summary>
	[Serializable]
	public abstract class BlockingPolicyManagementModelCollectionGenerated : NodeBase<BlockingPolicyManagementModel>
	{
	}
}
