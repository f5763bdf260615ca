using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// A model that represents GetEnvelopesInfoByRequestUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel>
	{
		/// <summary>
		/// This method is called only once while validating this node.
		/// The only operation made for a given node will be to validate it.
		/// The children are automatically validated by the TreeModel infrastructure, so it doesn't
		/// need to be done here. This simplifies the amount of time spent while validating
		/// since the tree doesn't need to be traversed.
		/// /// </summary>
		/// <param name="node"></param>
		protected override bool OnValidate(GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel node)
		{
			// Nothing here ties the request and reply identifiers or the latest action together,
			// so the row always passes. A rule that links them belongs in this method.
			bool isValid = true;


			return isValid;
		}
	}
}
