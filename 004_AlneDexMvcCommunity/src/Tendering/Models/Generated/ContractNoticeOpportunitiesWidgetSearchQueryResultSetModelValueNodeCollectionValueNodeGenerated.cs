/*
 * Abstract collection value node for result-set models, binding the per-item wrapper type and the
 * model type to the library's MVCModelValueNodeCollectionBase; its protected constructor leaves
 * creation to the concrete subclass, which adds a public one.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;

	[System.Serializable]
	public abstract class ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode, ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel>
	{
		#region ctor
		protected ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
		#endregion
	}
}
