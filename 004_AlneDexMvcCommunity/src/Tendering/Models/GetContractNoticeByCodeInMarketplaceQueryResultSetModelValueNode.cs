/*
 * Concrete value node for the result-set model. Both constructors only forward to the generated
 * base, one empty and one passing the given model.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNode : GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNodeGenerated
	{
		public GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNode() : base()
		{
		}

		public GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNode(GetContractNoticeByCodeInMarketplaceQueryResultSetModel value) : base(value)
		{
		}
	}
}
