/*
 * Concrete result-set collection that adds nothing to its generated base; the constructor only
 * calls the protected base constructor.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class GetContractNoticeByCodeInMarketplaceQueryResultSetModelCollection : GetContractNoticeByCodeInMarketplaceQueryResultSetModelCollectionGenerated
	{
		public GetContractNoticeByCodeInMarketplaceQueryResultSetModelCollection() : base()
		{
		}
	}
}
