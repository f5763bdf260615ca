using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// A model that represents GetContractNoticesStateByPPIQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticesStateByPPIQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticesStateByPPIQueryResultSetModel>
	{
		/// <summary>
		/// This method is called only once while validating this node.
		/// The only operation made for a given node will be to validate it.
		/// The children are automatically validated by the TreeModel infrastructure, so it doesn't
		/// need to be done here. This simplifies the amount of time spent while validating
		/// since the tree doesn't need to be traversed.
		/// /// </summary>
		/// <param name="node"></param>
		protected override bool OnValidate(GetContractNoticesStateByPPIQueryResultSetModel node)
		{
			// There are no node-level rules here, so this node always reports valid. Any check on
			// LatestAction or IsSuspended as a pair belongs here, since the children are validated
			// one at a time.
			bool isValid = true;


			return isValid;
		}
	}
}
