using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// A model that represents GetContractNoticeVersionByRequestUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// This method is called only once while validating this node.
		/// The only operation made for a given node will be to validate it.
		/// The children are automatically validated by the TreeModel infrastructure, so it doesn't
		/// need to be done here. This simplifies the amount of time spent while validating
		/// since the tree doesn't need to be traversed.
		/// /// </summary>
		/// <param name="node"></param>
		protected override bool OnValidate(GetContractNoticeVersionByRequestUniqueIdentifierQueryResultSetModel node)
		{
			// No checks span the model, so it is always valid on its own. Any limit on the version
			// value has to be enforced here or in the Int32 child.
			bool isValid = true;


			return isValid;
		}
	}
}
