/*
 * Abstract base for a tree node that is generic over
 * GetContractNoticeByCodeInMarketplaceQueryResultSetModel; its protected constructor only calls
 * the base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class GetContractNoticeByCodeInMarketplaceQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeByCodeInMarketplaceQueryResultSetModel>
	{
		protected GetContractNoticeByCodeInMarketplaceQueryResultSetModelCollectionGenerated() : base()
		{
		}
	}
}
