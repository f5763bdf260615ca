/*
 * Abstract parent for the result-set model collection, derived from the tree library's NodeBase
 * typed to the result-set model; the protected constructor means only subclasses, such as the
 * concrete collection, can be built.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Tendering.Models;

	[System.Serializable]
	public abstract class ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel>
	{
		#region ctor
		protected ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelCollectionGenerated() : base() { }
		#endregion
	}
}
