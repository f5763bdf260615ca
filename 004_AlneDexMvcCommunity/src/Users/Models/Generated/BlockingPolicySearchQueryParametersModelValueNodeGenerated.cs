using AlneDex.Mvc.Community.Users.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// ValueNode base class for class BlockingPolicySearchQueryParametersModel
    /// </summary >
    [Serializable]  
	public abstract class BlockingPolicySearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<BlockingPolicySearchQueryParametersModel>
	{
		/// <summary>
		/// The parameterless constructor
		/// </summary>
		public BlockingPolicySearchQueryParametersModelValueNodeGenerated() :base()
		{
		}
		/// <summary>
		/// Constructor with value
		/// </summary>
		public BlockingPolicySearchQueryParametersModelValueNodeGenerated(BlockingPolicySearchQueryParametersModel value):base(value)
		{
		}
	}
}
