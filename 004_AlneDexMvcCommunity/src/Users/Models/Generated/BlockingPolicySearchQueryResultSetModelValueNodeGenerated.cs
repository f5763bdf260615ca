using AlneDex.Mvc.Community.Users.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// ValueNode base class for class BlockingPolicySearchQueryResultSetModel
    /// </summary >
    [Serializable]  
	public abstract class BlockingPolicySearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<BlockingPolicySearchQueryResultSetModel>
	{
		/// <summary>
		/// The parameterless constructor
		/// </summary>
		public BlockingPolicySearchQueryResultSetModelValueNodeGenerated() :base()
		{
		}
		/// <summary>
		/// Constructor with value
		/// </summary>
		public BlockingPolicySearchQueryResultSetModelValueNodeGenerated(BlockingPolicySearchQueryResultSetModel value):base(value)
		{
		}
	}
}
