/*
 * Public value node wrapping one negotiation round parameters model. Both constructors forward to
 * the abstract base, and the second passes the given model on to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// The attribute is repeated because SerializableAttribute does not pass to subclasses.
	/// </summary>
	[System.Serializable]
	public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNode Constructor
		/// </summary>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNode()
		{
		}
		
		/// <summary>
		/// GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNode Constructor
		/// </summary>
        /// <param name="value">Node Value</param>
		public GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModelValueNode(AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersModel value)
			: base(value)
		{
		}
	}
}
