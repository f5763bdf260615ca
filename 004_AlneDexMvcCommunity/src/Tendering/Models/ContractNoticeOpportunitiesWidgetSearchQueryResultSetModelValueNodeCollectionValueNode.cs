/*
 * Collection value node for result-set models; its generated base gives
 * MVCModelValueNodeCollectionBase the per-item wrapper type and the model type, and this subclass
 * adds the public constructor that base lacks.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public class ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeCollectionValueNode : ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region ctor
		public ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeCollectionValueNode() : base() { }
		#endregion
	}
}
