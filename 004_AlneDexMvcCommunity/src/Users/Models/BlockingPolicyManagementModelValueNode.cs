/*
 * Extensible value node holding a BlockingPolicyManagementModel; both constructors forward
 * unchanged to the generated base, one without a value, one wrapping the given model.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	using System;
	using AlneDex.Mvc.Community.Users.Models.Generated;
	
	/// <summary>
	/// You can extend this class here.
	/// </summary>
	[Serializable]
	public class BlockingPolicyManagementModelValueNode : BlockingPolicyManagementModelValueNodeGenerated
	{
		public BlockingPolicyManagementModelValueNode() : base()
		{
			
		}
		
		public BlockingPolicyManagementModelValueNode(BlockingPolicyManagementModel value) : base(value)
		{
			
		}
	
	}
}
