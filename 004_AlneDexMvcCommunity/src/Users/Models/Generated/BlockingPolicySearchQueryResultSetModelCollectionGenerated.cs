using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Collection base class for BlockingPolicySearchQueryResultSetModel
	/// </summary >
	[Serializable]  
	public abstract class BlockingPolicySearchQueryResultSetModelCollectionGenerated : NodeBase<BlockingPolicySearchQueryResultSetModel>
	{
	}
}
