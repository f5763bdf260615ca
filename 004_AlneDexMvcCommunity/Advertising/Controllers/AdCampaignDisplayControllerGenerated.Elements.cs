// Stand-in for the product's own code: the piece of the ad campaign display's generated controller that holds the accessors of its
// button row's elements, which its bottom tool bar's initializer reads (it copies the top tool bar's selection) and no file holds.
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class AdCampaignDisplayControllerGenerated
    {
        protected MVCViewTableCell TrButtonRowTdButtonCell
        {
            get { return _trButtonRowTdButtonCell; }
        }

        protected MVCViewToolBarWidget<ToolBarEnum> TrTopButtonRowTdCell1TbToolBar
        {
            get { return _trTopButtonRowTdCell1TbToolBar; }
        }

        protected MVCViewToolBarWidget<ToolBarEnum> TrButtonRowTdButtonCellTbToolBarPlaceHolder
        {
            get { return _trButtonRowTdButtonCellTbToolBarPlaceHolder; }
        }
    }
}
