using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// [MVC Generated] Collection for BlockingPolicySearchQueryParametersModels
	/// </summary>
	[Serializable]
	public class BlockingPolicySearchQueryParametersModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicySearchQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Parameterless constructor
		/// </summary>
    	public BlockingPolicySearchQueryParametersModelCollection():base(){}	
	}
}
