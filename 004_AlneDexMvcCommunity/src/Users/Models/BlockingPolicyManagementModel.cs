/*
 * Extensible model class whose only constructor forwards the optional init action and perspective
 * to the generated base, where null later reads as Index or Default.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	using System;
	using AlneDex.Mvc.Community.Users.Models.Generated;
	
	/// <summary>
	/// You can extend this class here.
	/// </summary>
	[Serializable]
	public class BlockingPolicyManagementModel : BlockingPolicyManagementModelGenerated
	{
		public BlockingPolicyManagementModel(BlockingPolicyManagementInitActionEnum? initAction, BlockingPolicyManagementPerspectiveEnum? initPerspective) : base (initAction,initPerspective)
		{
		
		}
	
	}
}
