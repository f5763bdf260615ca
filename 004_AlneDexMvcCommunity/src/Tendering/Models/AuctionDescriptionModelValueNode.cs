using System;

using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Value node holding one AuctionDescriptionModel; it only forwards to the generated base.
	/// </summary>
	[Serializable]
	public class AuctionDescriptionModelValueNode : AuctionDescriptionModelValueNodeGenerated
	{
		#region constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public AuctionDescriptionModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Constructor, supplying a instance of <see cref="AuctionDescriptionModel"/> as the value it's supposed to hold.
		/// </summary>
		/// <param name="value">Value to be held by this node.</param>
		public AuctionDescriptionModelValueNode(AuctionDescriptionModel value)
			: base(value)
		{
		}
		#endregion
	}
}
