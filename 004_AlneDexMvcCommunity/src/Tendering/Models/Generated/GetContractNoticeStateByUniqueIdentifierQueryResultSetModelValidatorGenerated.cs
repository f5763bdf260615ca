using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// A model that represents GetContractNoticeStateByUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeStateByUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeStateByUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// This method is called only once while validating this node.
		/// The only operation made for a given node will be to validate it.
		/// The children are automatically validated by the TreeModel infrastructure, so it doesn't
		/// need to be done here. This simplifies the amount of time spent while validating
		/// since the tree doesn't need to be traversed.
		/// /// </summary>
		/// <param name="node"></param>
		protected override bool OnValidate(GetContractNoticeStateByUniqueIdentifierQueryResultSetModel node)
		{
			// No rules apply across fields, so validation of this node always passes. The
			// framework checks the children on its own, so there is no need to walk them here.
			bool isValid = true;


			return isValid;
		}
	}
}
