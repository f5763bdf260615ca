/*
 * Concrete, serializable result-set model that adds nothing to its generated base; its
 * parameterless constructor runs the base constructor, which builds the ten child value nodes and
 * the validator.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public class ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel : ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelGenerated
	{
		#region ctor
		public ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel() : base() { }
		#endregion
	}
}
