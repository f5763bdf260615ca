/*
 * Concrete validator set by the result-set model; it adds no override, so the inherited OnValidate
 * returns true.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;

	[Serializable]
	public class GetContractNoticeByCodeInMarketplaceQueryResultSetModelValidator : GetContractNoticeByCodeInMarketplaceQueryResultSetModelValidatorGenerated
	{
		public GetContractNoticeByCodeInMarketplaceQueryResultSetModelValidator() : base()
		{
		}
	}
}
