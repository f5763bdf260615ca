// Stand-in for the product's own generated code (not in the first commit): the element properties of the procedure edit that its
// pieces name (the more auction settings' "view their current submitted values" row registers its cells and radio group under their
// property names, nameof(this.X)): each gives the element its field holds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class ProcedureEditControllerGenerated
    {
        public MVCViewTableCell MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell
        {
            get { return _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell; }
        }

        public MVCViewRadioButtonGroup MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField
        {
            get { return _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField; }
        }

        public MVCViewTableCell MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell
        {
            get { return _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell; }
        }
    }
}
