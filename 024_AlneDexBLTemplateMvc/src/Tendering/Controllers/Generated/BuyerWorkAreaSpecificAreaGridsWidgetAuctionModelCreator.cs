/*
 * Concrete subclass of the generated WidgetAuction include model creator that adds nothing of its
 * own, so it behaves exactly like the base; overrides of LoadModel or InitIncludeModel can be
 * placed here.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// WidgetAuctionModelCreator class derived from BuyerWorkAreaSpecificAreaGridsWidgetAuctionModelCreatorGenerated
	/// </summary>
	public class BuyerWorkAreaSpecificAreaGridsWidgetAuctionModelCreator : BuyerWorkAreaSpecificAreaGridsWidgetAuctionModelCreatorGenerated
	{
		/// <summary>
		/// Hands the parent model to the base constructor, which stores it in ParentModel for
		/// LoadModel.
		/// </summary>
		public BuyerWorkAreaSpecificAreaGridsWidgetAuctionModelCreator(BuyerWorkAreaSpecificAreaGridsModel parentModel) : base(parentModel) { }
	}
}
