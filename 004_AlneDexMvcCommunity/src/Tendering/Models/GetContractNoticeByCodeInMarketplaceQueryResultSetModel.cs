/*
 * Concrete result-set model; its constructor adds nothing, so the generated base creates all 29
 * nodes and sets the validator.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class GetContractNoticeByCodeInMarketplaceQueryResultSetModel : GetContractNoticeByCodeInMarketplaceQueryResultSetModelGenerated
	{
		public GetContractNoticeByCodeInMarketplaceQueryResultSetModel() : base()
		{
		}
	}
}
