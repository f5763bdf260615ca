namespace AlneDex.Mvc.Community.Users.Models
{
	using System;
	using AlneDex.Mvc.Community.Users.Models.Generated;
	
	/// <summary>
	/// You can extend this class here.
	/// </summary>
	[Serializable]
	public class BlockingPolicyManagementModelCollection : BlockingPolicyManagementModelCollectionGenerated
	{
		/// <summary>
		/// Starts an empty collection of screen models.
		/// </summary>
		public BlockingPolicyManagementModelCollection() : base()
		{
		
		}
	}
}
