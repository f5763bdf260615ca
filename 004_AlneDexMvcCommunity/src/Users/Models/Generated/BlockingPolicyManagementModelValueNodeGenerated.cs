/*
 * Abstract value node typed to BlockingPolicyManagementModel; both constructors only forward to
 * MVCModelValueNodeBase, one without a value and one passing the given model.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	/// <summary>
	/// This type is generated.
	/// </summary>
	[Serializable]
	public abstract class BlockingPolicyManagementModelValueNodeGenerated : MVCModelValueNodeBase<BlockingPolicyManagementModel>
	{
		
		public BlockingPolicyManagementModelValueNodeGenerated() : base()
		{
			
		}
		
		public BlockingPolicyManagementModelValueNodeGenerated(BlockingPolicyManagementModel value) : base(value)
		{
			
		}
	}
}
