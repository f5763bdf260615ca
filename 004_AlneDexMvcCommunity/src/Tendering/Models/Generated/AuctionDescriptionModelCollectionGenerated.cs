/*
 * Abstract generated base that binds NodeBase to AuctionDescriptionModel for
 * AuctionDescriptionModelCollection. Its only constructor is protected, so instances come only
 * from subclasses, and all collection behaviour is inherited from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utilities;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class AuctionDescriptionModelCollectionGenerated : NodeBase<AuctionDescriptionModel>
    {
		#region constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected AuctionDescriptionModelCollectionGenerated()
            : base()
		{
		}
        #endregion
	}
}
