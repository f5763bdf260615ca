using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// [MVC Generated] Collection for BlockingPolicySearchQueryResultSetModels
	/// </summary>
	[Serializable]
	public class BlockingPolicySearchQueryResultSetModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.BlockingPolicySearchQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Parameterless constructor
		/// </summary>
    	public BlockingPolicySearchQueryResultSetModelCollection():base(){}	
	}
}
