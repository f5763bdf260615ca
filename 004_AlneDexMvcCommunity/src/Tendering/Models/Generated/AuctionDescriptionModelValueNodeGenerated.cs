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
    /// <summary>
    /// Value node that holds one AuctionDescriptionModel, so the model can sit as a single child in
    /// a model tree.
    /// </summary>
    [Serializable]
    public abstract class AuctionDescriptionModelValueNodeGenerated : MVCEntityModelValueNodeBase<AuctionDescriptionModel>
	{
        #region constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AuctionDescriptionModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Constructor, supplying a instance of <see cref="AuctionDescriptionModel"/> as the value it's supposed to hold.
        /// </summary>
        /// <param name="value">Value to be held by this node.</param>
        public AuctionDescriptionModelValueNodeGenerated(AuctionDescriptionModel value)
            : base(value)
        {
        }
        #endregion
	}
}
