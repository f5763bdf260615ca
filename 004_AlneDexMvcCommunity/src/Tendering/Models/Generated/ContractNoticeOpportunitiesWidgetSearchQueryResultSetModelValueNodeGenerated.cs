/*
 * Abstract value node for a single result-set model over MVCModelValueNodeBase; unlike the
 * collection bases, both constructors are public, one forwarding nothing and one forwarding a
 * given model, and the concrete subclass mirrors each.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;

	[System.Serializable]
	public abstract class ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel>
	{
		#region ctor
		public ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeGenerated() : base() { }
		public ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeGenerated(ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel value) : base(value) { }
		#endregion
	}
}
