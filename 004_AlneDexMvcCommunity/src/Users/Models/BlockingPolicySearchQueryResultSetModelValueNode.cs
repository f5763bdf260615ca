using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Class for [MVC Generated] BlockingPolicySearchQueryResultSetModelValueNode
	/// </summary>
	[Serializable]
	public class BlockingPolicySearchQueryResultSetModelValueNode   : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicySearchQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// The parameterless constructor
		/// </summary>
		public BlockingPolicySearchQueryResultSetModelValueNode():base()
		{
		}
		/// <summary>
		/// Constructor with value
		/// </summary>
		public BlockingPolicySearchQueryResultSetModelValueNode(BlockingPolicySearchQueryResultSetModel value):base(value)
		{
		}
	}
}
