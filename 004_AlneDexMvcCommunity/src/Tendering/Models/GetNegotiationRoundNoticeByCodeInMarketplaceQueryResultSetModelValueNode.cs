/*
 * Public value node wrapping one negotiation round result row. Both constructors forward to the
 * abstract base, and the second passes the given model on to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// The attribute is repeated because SerializableAttribute does not pass to subclasses.
	/// </summary>
	[System.Serializable]
	public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode Constructor
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode Constructor
		/// </summary>
        /// <param name="value">Node Value</param>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModelValueNode(AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
