using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Value Node Collection for Model: BlockingPolicySearchQueryResultSetModel
	///  WARNING : Modify only to remove the parameterless constructor
	/// </summary>
	[Serializable]
	public class BlockingPolicySearchQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicySearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		///  Parameterless constructor
		/// </summary>
    	public BlockingPolicySearchQueryResultSetModelValueNodeCollectionValueNode()
    	{

    	}
	}
}
