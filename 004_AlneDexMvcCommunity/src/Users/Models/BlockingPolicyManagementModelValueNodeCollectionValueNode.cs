namespace AlneDex.Mvc.Community.Users.Models
{
	using System;
	using AlneDex.Mvc.Community.Users.Models.Generated;
	
	/// <summary>
	/// You can extend this class here.
	/// </summary>
	[Serializable]
	public class BlockingPolicyManagementModelValueNodeCollectionValueNode : BlockingPolicyManagementModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Starts an empty collection of screen-model value nodes.
		/// </summary>
		public BlockingPolicyManagementModelValueNodeCollectionValueNode() : base()
		{
		
		}
	}
}
