/*
 * Supplies the concrete, serializable classes for the widget auction model family. Each adds
 * nothing to its abstract base, so all behavior comes from the base classes.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
    public class WidgetAuctionModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetAuctionModelGenerated
    {
        /// <summary>
        /// Passes both nullable values straight to the base, where null means Index for InitAction
        /// and Default for CurrentPerspective.
        /// </summary>
        public WidgetAuctionModel(WidgetAuctionInitActionEnum? initAction, WidgetAuctionPerspectiveEnum? initPerspective): base(initAction, initPerspective)
        {
        }
    }

	[Serializable]
	public class WidgetAuctionModelCollection : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetAuctionModelCollectionGenerated
	{
	}

    [Serializable]
    public class WidgetAuctionModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetAuctionModelValueNodeGenerated
    {
		public WidgetAuctionModelValueNode() : base() { }

		public WidgetAuctionModelValueNode(WidgetAuctionModel value) : base(value) { }
    }
	[Serializable]
	public class WidgetAuctionModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetAuctionModelValueNodeCollectionValueNodeGenerated
	{

		public WidgetAuctionModelValueNodeCollectionValueNode() : base() { }

	}
	/// <summary>
	/// This is the validator type the base model constructor instantiates and assigns to Validator.
	/// </summary>
	[Serializable]
	public class WidgetAuctionModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.WidgetAuctionModelValidatorGenerated
	{
	}
}
