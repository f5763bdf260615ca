/*
 * Abstract validator for the result-set model; OnValidate starts result at true and returns it
 * untouched, so every node passes until a subclass overrides this method.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;

	[System.Serializable]
	public abstract class ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel>
	{
		protected override bool OnValidate(ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
	}
}
