/*
 * Concrete collection value node for the result-set value nodes; its constructor only calls the
 * protected generated base constructor.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
