using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;
namespace AlneDex.Mvc.Community.Operations.Models
{
	/// <summary>
	/// A validator for the GetPublicOperationByCodeInMarketplace query parameters data.
	/// </summary>
	[Serializable]
	public class GetPublicOperationByCodeInMarketplaceQueryParametersModelValidator : GetPublicOperationByCodeInMarketplaceQueryParametersModelValidatorGenerated
	{
	}
}
