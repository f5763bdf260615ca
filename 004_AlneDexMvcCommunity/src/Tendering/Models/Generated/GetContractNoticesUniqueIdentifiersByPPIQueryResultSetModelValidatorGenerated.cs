using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// A model that represents GetContractNoticesUniqueIdentifiersByPPIQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModel>
	{
		/// <summary>
		/// This method is called only once while validating this node.
		/// The only operation made for a given node will be to validate it.
		/// The children are automatically validated by the TreeModel infrastructure, so it doesn't
		/// need to be done here. This simplifies the amount of time spent while validating
		/// since the tree doesn't need to be traversed.
		/// /// </summary>
		/// <param name="node"></param>
		protected override bool OnValidate(GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModel node)
		{
			// This node has no rules of its own, so it always passes. Only the UniqueIdentifier
			// child, which the framework validates, can make the tree invalid.
			bool isValid = true;


			return isValid;
		}
	}
}
