/*
 * Concrete validator for the query-parameters model; it declares no members, so all validation
 * comes from its generated base.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Extensions;

	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[System.Serializable]
	public class EldeDexLoggingSearchQueryParametersModelValidator : EldeDexLoggingSearchQueryParametersModelValidatorGenerated
	{
	}
}
