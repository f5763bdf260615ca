/*
 * Base validator for the query parameters model, whose OnValidate override reports each node as
 * valid without reading any of its fields.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	/// <summary>
	/// A validator for the GetPublicOperationByCodeInMarketplace query parameters data.
	/// </summary>
	[Serializable]
	public abstract class GetPublicOperationByCodeInMarketplaceQueryParametersModelValidatorGenerated : NodeValidator<GetPublicOperationByCodeInMarketplaceQueryParametersModel>
	{
		protected override bool OnValidate(GetPublicOperationByCodeInMarketplaceQueryParametersModel node)
		{
			// Nothing below changes this flag, so even a null node or an empty Codes collection
			// passes.
			bool isValid = true;

			return isValid;
		}
	}
}
