/*
 * Public negotiation round result row. The base constructor builds its eleven value nodes and its
 * validator, so this constructor body is empty.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelGenerated
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel Constructor
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel()
		{
		}
	}
}
