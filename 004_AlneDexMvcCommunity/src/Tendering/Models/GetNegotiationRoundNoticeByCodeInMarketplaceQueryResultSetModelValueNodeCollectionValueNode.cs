/*
 * Public collection value node for negotiation round result rows. Its public parameterless
 * constructor makes the abstract base, whose constructor is protected, creatable.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode Constructor
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode()
		{
		}
	}
}
