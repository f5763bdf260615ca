/*
 * Value node that wraps a single result-set model in the tree. The constructor taking a model
 * hands it to the generated base. The parameterless one calls the base without a model.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public class ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode : ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNodeGenerated
	{
		#region ctor
		public ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode() : base() { }
		public ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelValueNode(ContractNoticeOpportunitiesWidgetSearchQueryResultSetModel value) : base(value) { }
		#endregion
	}
}
