/*
 * Instantiable collection of result-set models: an empty subclass over a generated base whose only
 * constructor is protected, and which derives from the tree library's NodeBase typed to the
 * result-set model.
 */
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public class ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelCollection : ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelCollectionGenerated
	{
		#region ctor
		public ContractNoticeOpportunitiesWidgetSearchQueryResultSetModelCollection() : base() { }
		#endregion
	}
}
