using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// A model that represents GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModel>
	{
		/// <summary>
		/// This method is called only once while validating this node.
		/// The only operation made for a given node will be to validate it.
		/// The children are automatically validated by the TreeModel infrastructure, so it doesn't
		/// need to be done here. This simplifies the amount of time spent while validating
		/// since the tree doesn't need to be traversed.
		/// /// </summary>
		/// <param name="node"></param>
		protected override bool OnValidate(GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetModel node)
		{
			// With only one field there is nothing to check across fields, so this always returns
			// true. Any check that spans the whole row would go here.
			bool isValid = true;


			return isValid;
		}
	}
}
