using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Value Node Collection for Model: BlockingPolicySearchQueryParametersModel
	///  WARNING : Modify only to remove the parameterless constructor
	/// </summary>
	[Serializable]
	public class BlockingPolicySearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicySearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		///  Parameterless constructor
		/// </summary>
    	public BlockingPolicySearchQueryParametersModelValueNodeCollectionValueNode()
    	{

    	}
	}
}
