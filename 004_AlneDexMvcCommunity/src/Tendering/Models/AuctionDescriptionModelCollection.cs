/*
 * Concrete collection type for AuctionDescriptionModel items; it adds nothing to its generated
 * base and only passes on the default constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class AuctionDescriptionModelCollection : AuctionDescriptionModelCollectionGenerated
	{
		#region constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public AuctionDescriptionModelCollection()
			: base()
		{
		}
		#endregion
	}
}
