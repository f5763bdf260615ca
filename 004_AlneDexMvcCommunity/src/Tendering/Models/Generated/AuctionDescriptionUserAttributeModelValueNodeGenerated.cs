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
    /// Value node that holds one AuctionDescriptionUserAttributeModel, so the attribute can appear
    /// as a single child in a model tree.
    /// </summary>
    [Serializable]
    public abstract class AuctionDescriptionUserAttributeModelValueNodeGenerated : MVCEntityModelValueNodeBase<AuctionDescriptionUserAttributeModel>
	{
        #region constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AuctionDescriptionUserAttributeModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Constructor, supplying a instance of <see cref="AuctionDescriptionUserAttributeModel"/> as the value it's supposed to hold.
        /// </summary>
        /// <param name="value">Value to be held by this node.</param>
        public AuctionDescriptionUserAttributeModelValueNodeGenerated(AuctionDescriptionUserAttributeModel value)
            : base(value)
        {
        }
        #endregion
	}
}
