/*
 * Concrete node that holds a collection of AuctionDescriptionModelValueNode items; it adds no
 * members, so all behaviour comes from MVCEntityModelValueNodeCollectionBase.
 */
using System;

using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class AuctionDescriptionModelValueNodeCollectionValueNode : AuctionDescriptionModelValueNodeCollectionValueNodeGenerated
	{
		#region constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public AuctionDescriptionModelValueNodeCollectionValueNode()
			: base()
		{
		}
		#endregion
	}
}
