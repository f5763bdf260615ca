/*
 * Public collection of negotiation round result rows. It gives the abstract NodeBase-derived base
 * a public parameterless constructor and a Serializable mark of its own.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelCollection Constructor
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelCollection()
		{
		}
	}
}
