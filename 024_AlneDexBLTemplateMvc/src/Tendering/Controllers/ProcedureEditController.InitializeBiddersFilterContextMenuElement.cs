/*
 * Builds the bidders filter context menu on the procedure edit page and handles the Ajax actions
 * that its entries post to. InitializeBiddersFilterContextMenuElement first runs the base setup.
 * It then picks the button caption from the model's current filter, clears the menu and adds one
 * link per filter, each wired to a POST trigger that names a BiddersFilter action on this
 * controller. Each BiddersFilter...Internal override passes its filter value and caption to
 * RefreshBiddersAfterFilter. That method stores the filter, resets the bidders grid paging,
 * rebuilds and renders the menu, and returns an empty result. A separate override applies a column
 * sort and refreshes the grid at the current page.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region BiddersFilterContextMenu

        public override void InitializeBiddersFilterContextMenuElement()
        {
            base.InitializeBiddersFilterContextMenuElement();

            #region Context Menu

            // The caption defaults to the All text. It is replaced only when CurrentBiddersFilter
            // has a wrapped value that is non-null and equal to ManuallyInvited, Interested or
            // Replied. Any other state, including unset, null or RegisterToReply, keeps the All
            // caption. Each condition checks the wrapper's HasValue, then the nullable's HasValue,
            // before it compares the value.
            IValueWrapper<string> userButtonText = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterAll;
            if (Model.CurrentBiddersFilter.HasValue && Model.CurrentBiddersFilter.Value.HasValue && Model.CurrentBiddersFilter.Value.Value == RequestViewBuyerSideBiddersDataContract.ManuallyInvited)
            {
                userButtonText = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterManuallyInvited;
            }
            else if (Model.CurrentBiddersFilter.HasValue && Model.CurrentBiddersFilter.Value.HasValue && Model.CurrentBiddersFilter.Value.Value == RequestViewBuyerSideBiddersDataContract.Interested)
            {
                userButtonText = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterInterested;
            }
            else if (Model.CurrentBiddersFilter.HasValue && Model.CurrentBiddersFilter.Value.HasValue && Model.CurrentBiddersFilter.Value.Value == RequestViewBuyerSideBiddersDataContract.Replied)
            {
                userButtonText = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterReplied;
            }

            // This caption holds for a plain initialization. RefreshBiddersAfterFilter overwrites
            // ButtonTitle right after calling this method, so after a filter action the caller's
            // caption wins.
            _cmBiddersFilterContextMenu.ButtonTitle = userButtonText;

            _cmBiddersFilterContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            _cmBiddersFilterContextMenu.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6 ContextMenuBackgroundInPixels";
            _cmBiddersFilterContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmBiddersFilterContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";
            // Clearing before adding keeps the menu from holding duplicate entries. That matters
            // because RefreshBiddersAfterFilter calls this method again on every filter change,
            // after the base call or an earlier run has already filled Links.
            _cmBiddersFilterContextMenu.Links.Clear();

            #region All

            // Every link block below follows the same steps: create the link, set its Id and text,
            // add an Ajax POST trigger to OnClick, pass it to GetServiceActionConfiguration, and
            // append it. The order of the appends sets the menu order: All, ManuallyInvited,
            // Interested, the optional RegisterToReply, then Replied.
            var enterpriseProfileEditContextMenuAll = new MVCViewLink(null);
            enterpriseProfileEditContextMenuAll.Id = "allLink";
            enterpriseProfileEditContextMenuAll.Text = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterAll;
            var onClickAll = enterpriseProfileEditContextMenuAll.OnClick;
            var refreshTriggerAll = new MVCViewElementCallActionTrigger();
            refreshTriggerAll.AreaName = AreaName;
            refreshTriggerAll.ControllerName = ControllerName;
            refreshTriggerAll.ActionName = "BiddersFilterAll";
            // Every filter link posts to its action by Ajax and blocks the form while the call
            // runs. The action name must match one of the BiddersFilter...Internal overrides
            // below.
            refreshTriggerAll.UseAjax = true;
            refreshTriggerAll.BlockForm = true;
            refreshTriggerAll.Method = HttpVerbs.Post;
            onClickAll.Add(refreshTriggerAll);
            // The key passed here is this controller's name joined to the trigger's action name.
            // Each link below uses the same "ProcedureEdit." plus ActionName pattern.
            GetServiceActionConfiguration(new[] { "ProcedureEdit.BiddersFilterAll" }, enterpriseProfileEditContextMenuAll);
            _cmBiddersFilterContextMenu.Links.Add(enterpriseProfileEditContextMenuAll);

            #endregion // All

            #region ManuallyInvited

            var enterpriseProfileEditContextMenu = new MVCViewLink(null);
            enterpriseProfileEditContextMenu.Id = "invitedLink";
            enterpriseProfileEditContextMenu.Text = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterManuallyInvited;
            var onClick = enterpriseProfileEditContextMenu.OnClick;
            var refreshTrigger = new MVCViewElementCallActionTrigger();
            refreshTrigger.AreaName = AreaName;
            refreshTrigger.ControllerName = ControllerName;
            refreshTrigger.ActionName = "BiddersFilterManuallyInvited";
            refreshTrigger.UseAjax = true;
            refreshTrigger.BlockForm = true;
            refreshTrigger.Method = HttpVerbs.Post;
            onClick.Add(refreshTrigger);
            GetServiceActionConfiguration(new[] { "ProcedureEdit.BiddersFilterManuallyInvited" }, enterpriseProfileEditContextMenu);
            _cmBiddersFilterContextMenu.Links.Add(enterpriseProfileEditContextMenu);

            #endregion //ManuallyInvited

            #region Interested

            var enterpriseProfileEditContextMenu1 = new MVCViewLink(null);
            enterpriseProfileEditContextMenu1.Id = "interestedLink";
            enterpriseProfileEditContextMenu1.Text = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterInterested;
            var onClick1 = enterpriseProfileEditContextMenu1.OnClick;
            var refreshTrigger1 = new MVCViewElementCallActionTrigger();
            refreshTrigger1.AreaName = AreaName;
            refreshTrigger1.ControllerName = ControllerName;
            refreshTrigger1.ActionName = "BiddersFilterInterested";
            refreshTrigger1.UseAjax = true;
            refreshTrigger1.BlockForm = true;
            refreshTrigger1.Method = HttpVerbs.Post;
            onClick1.Add(refreshTrigger1);
            GetServiceActionConfiguration(new[] { "ProcedureEdit.BiddersFilterInterested" }, enterpriseProfileEditContextMenu1);
            _cmBiddersFilterContextMenu.Links.Add(enterpriseProfileEditContextMenu1);
            
            #endregion //Interested

            #region RegisterToReply

            // The entry appears only when all four checks pass: the wrapper object exists, it has
            // a value, the inner nullable has a value, and that value is true. Otherwise the menu
            // ends up with four links instead of five.
            if (Model.IsRegisterToReplyAvailable != null && Model.IsRegisterToReplyAvailable.HasValue && Model.IsRegisterToReplyAvailable.Value.HasValue && Model.IsRegisterToReplyAvailable.Value.Value)
            {
                var enterpriseProfileEditContextMenu4 = new MVCViewLink(null);
                // This entry has its own Id, distinct from the Interested link.
                enterpriseProfileEditContextMenu4.Id = "registerToReplyLink";
                enterpriseProfileEditContextMenu4.Text = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterRegisterToReply;
                var onClick4 = enterpriseProfileEditContextMenu4.OnClick;
                var refreshTrigger4 = new MVCViewElementCallActionTrigger();
                refreshTrigger4.AreaName = AreaName;
                refreshTrigger4.ControllerName = ControllerName;
                refreshTrigger4.ActionName = "BiddersFilterRegisterToReply";
                refreshTrigger4.UseAjax = true;
                refreshTrigger4.BlockForm = true;
                refreshTrigger4.Method = HttpVerbs.Post;
                onClick4.Add(refreshTrigger4);
                GetServiceActionConfiguration(new[] { "ProcedureEdit.BiddersFilterRegisterToReply" }, enterpriseProfileEditContextMenu4);
                _cmBiddersFilterContextMenu.Links.Add(enterpriseProfileEditContextMenu4);
            }

            #endregion //RegisterToReply

            #region Replied

            var enterpriseProfileEditContextMenu2 = new MVCViewLink(null);
            enterpriseProfileEditContextMenu2.Id = "repliedLink";
            enterpriseProfileEditContextMenu2.Text = BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterReplied;
            var onClick2 = enterpriseProfileEditContextMenu2.OnClick;
            var refreshTrigger2 = new MVCViewElementCallActionTrigger();
            refreshTrigger2.AreaName = AreaName;
            refreshTrigger2.ControllerName = ControllerName;
            refreshTrigger2.ActionName = "BiddersFilterReplied";
            refreshTrigger2.UseAjax = true;
            refreshTrigger2.BlockForm = true;
            refreshTrigger2.Method = HttpVerbs.Post;
            onClick2.Add(refreshTrigger2);
            GetServiceActionConfiguration(new[] { "ProcedureEdit.BiddersFilterReplied" }, enterpriseProfileEditContextMenu2);
            _cmBiddersFilterContextMenu.Links.Add(enterpriseProfileEditContextMenu2);

            #endregion //Replied

            #endregion //Context Menu
        }

        /// <summary>
        /// Shared by all five filter actions. It saves the chosen filter and resets paging to page
        /// number 0, covering rows 1 through DefaultGridPageSize. With a page size of 10, that is
        /// rows 1 to 10 on page 0. The newly filtered list therefore always opens at its first page
        /// rather than keeping the previous page position.
        /// </summary>
        private ActionResult RefreshBiddersAfterFilter(RequestViewBuyerSideBiddersDataContract currentView, TranslatorValueWrapper buttonTitle)
        {
            Model.CurrentBiddersFilter.Value = currentView;
            Model.BiddersGridListPageNumber.Value = 0;
            Model.BiddersGridListStartIndex.Value = 1;
            Model.BiddersGridListEndIndex.Value = CommonSettings.DefaultGridPageSize;
            // The three arguments are read back from the model values just set. The grid reload
            // therefore uses exactly the reset paging.
            ResetBiddersGridListValue(Model.BiddersGridListStartIndex.Value.Value, Model.BiddersGridListEndIndex.Value.Value, Model.BiddersGridListPageNumber.Value.Value);
            // The menu is rebuilt after CurrentBiddersFilter is stored, so the links and the
            // RegisterToReply condition reflect the current model.
            InitializeBiddersFilterContextMenuElement();
            // This sets the caption directly from the argument rather than relying on the lookup
            // in the initializer. The RegisterToReply caption is shown only through this line.
            _cmBiddersFilterContextMenu.ButtonTitle = buttonTitle;

            // The writer is disposed as soon as the menu has rendered. The action returns
            // EmptyResult, so any output the client gets comes through this writer and not through
            // the result.
            using (var writer = CreateHtmlTextWriter())
            {
                _cmBiddersFilterContextMenu.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Each override passes a matching pair of filter value and caption text. When adding a
        /// filter, keep this pair consistent with the link's ActionName and text in the
        /// initializer.
        /// </summary>
        protected override ActionResult BiddersFilterAllInternal()
        {
            return RefreshBiddersAfterFilter(RequestViewBuyerSideBiddersDataContract.All, BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterAll);
        }

        protected override ActionResult BiddersFilterManuallyInvitedInternal()
        {
            return RefreshBiddersAfterFilter(RequestViewBuyerSideBiddersDataContract.ManuallyInvited, BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterManuallyInvited);
        }

        protected override ActionResult BiddersFilterInterestedInternal()
        {
            return RefreshBiddersAfterFilter(RequestViewBuyerSideBiddersDataContract.Interested, BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterInterested);
        }

        protected override ActionResult BiddersFilterRegisterToReplyInternal()
        {
            // This action's link exists only when IsRegisterToReplyAvailable is true. The override
            // itself does not check that flag.
            return RefreshBiddersAfterFilter(RequestViewBuyerSideBiddersDataContract.RegisterToReply, BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterRegisterToReply);
        }

        protected override ActionResult BiddersFilterRepliedInternal()
        {
            return RefreshBiddersAfterFilter(RequestViewBuyerSideBiddersDataContract.Replied, BusinessLineSentences.TenderingMessages.RequestViewBuyerSideBiddersFilterReplied);
        }
        #endregion

        #region Sorting

        /// <summary>
        /// Sorting keeps the current page instead of resetting it as the filter actions do.
        /// BiddersGridListPageNumber must hold a value, because it is read through Value.Value.
        /// </summary>
        protected override ActionResult BiddersInterestedInvitedGridOrderByInternal(string columnId, string sort)
        {
            // The order is set first, so the refresh that follows reads the new column and
            // direction.
            SetBiddersListGridOrderBy(columnId, sort);
            return RefreshBiddersGrid(Model.BiddersGridListPageNumber.Value.Value);
        }

        #endregion
    }
}
