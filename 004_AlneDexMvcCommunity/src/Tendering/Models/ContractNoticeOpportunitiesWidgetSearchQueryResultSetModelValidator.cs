/*
 * Concrete validator for the result-set model; it keeps the generated OnValidate, which returns
 * true for any node unless this class overrides it.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public class ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValidator : Generated.ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValidatorGenerated
	{
	}
}
