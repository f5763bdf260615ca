/*
 * Abstract value node for GetContractNoticeByCodeInMarketplaceQueryResultSetModel. One constructor
 * builds it empty, the other passes the given model straight to the base constructor, and neither
 * adds logic of its own.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	[Serializable]
	public abstract class GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeByCodeInMarketplaceQueryResultSetModel>
	{
		public GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		public GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNodeGenerated(GetContractNoticeByCodeInMarketplaceQueryResultSetModel value) : base(value)
		{
		}
	}
}
