/*
 * Abstract collection value node over MVCModelValueNodeCollectionBase that pairs the result-set
 * value node type with its model type. The protected constructor only calls the base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	[Serializable]
	public abstract class GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNode, GetContractNoticeByCodeInMarketplaceQueryResultSetModel>
	{
		protected GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
