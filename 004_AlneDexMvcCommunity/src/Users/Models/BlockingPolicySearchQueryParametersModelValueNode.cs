using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Class for [MVC Generated] BlockingPolicySearchQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public class BlockingPolicySearchQueryParametersModelValueNode   : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicySearchQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// The parameterless constructor
		/// </summary>
		public BlockingPolicySearchQueryParametersModelValueNode():base()
		{
		}
		/// <summary>
		/// Constructor with value
		/// </summary>
		public BlockingPolicySearchQueryParametersModelValueNode(BlockingPolicySearchQueryParametersModel value):base(value)
		{
		}
	}
}
