using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	/// <summary>
	/// A validator for the GetPublicOperationByCodeInMarketplace query result set data.
	/// </summary>
	[Serializable]
	public abstract class GetPublicOperationByCodeInMarketplaceQueryResultSetModelValidatorGenerated : NodeValidator<GetPublicOperationByCodeInMarketplaceQueryResultSetModel>
	{
		protected override bool OnValidate(GetPublicOperationByCodeInMarketplaceQueryResultSetModel node)
		{
			// No rules are checked, so every result row passes validation, including ones with
			// empty strings in every field.
			bool isValid = true;

			return isValid;
		}
	}
}
