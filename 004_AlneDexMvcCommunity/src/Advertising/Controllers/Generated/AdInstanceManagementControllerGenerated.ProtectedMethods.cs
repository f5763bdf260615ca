/*
 * Holds the action bodies for the ad-instance management screen: the first page render, quick and
 * advanced Ajax searches, showing or hiding the advanced panel, switching the paging style,
 * resetting the search and saving it as a folder. Both search actions move paging back to the
 * first page, check the criteria, run the search, refresh the results grid and write partial HTML
 * straight to the response. They then return EmptyResult because the output is already written.
 * Saving a search stores a folder built from the popup model and the current URL arguments, adds
 * it to Model.ExtraFolders, and renders the folder widgets again through AddExtraFolders. All
 * actions work on the shared Model and the generated element fields.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    ///     Controller for AdInstanceManagement.
    /// </summary>
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
    {
        #region Protected methods

        #region ManageManagementModelFolders

        #region ProcessDeleteFolderBoundArguments

        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            // Puts the campaign id kept in _deleteFolderCampaignId back into the search criteria,
            // replacing whatever CampaignId the criteria held before.
            Model.SearchCriteria.Value.CampaignId.Value = _deleteFolderCampaignId;
        }

        #endregion

        #endregion

        #region Controller Methods

        #region IndexInternal

        protected virtual ActionResult IndexInternal()
        {
            // The model is set up before the elements are built, and CleanUpTitleFields runs after
            // both, so it works on title fields that already exist.
            InitModel();
            InitializeElements();

            CleanUpTitleFields();

            return View(ViewName, Model);
        }

        #endregion

        #region QuickSearchAjaxInternal

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search hides the advanced parameters and starts again at the first page.
            // PageNumber counts from 0 while StartIndex and EndIndex count rows from 1. With
            // DefaultGridPageSize set to 20, the window is rows 1 to 20. Int32.Parse throws if the
            // setting is missing or not a number.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // If the criteria fail validation, only an info message with the minimum character
            // count goes back, and no search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Info, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // Runs the search, then rebuilds the fields partial and the grid at page 0, in that
            // order.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // Clears the advanced title and adds the quoted search words and an open parenthesis
            // to the quick-search title. For example, "Quick search" with the words banner becomes
            // "Quick search 'banner' (". The new text is built from the title's current value.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text =
                new StringValueWrapper(
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");

            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        #endregion

        #region AdvancedSearchAjaxInternal

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Works like the quick search, but keeps the advanced parameters visible.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Info, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // Only the quick-search title is cleared here, and the advanced title is left as it
            // is.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
        }

        #endregion

        #region ToggleAdvancedSearchInternal

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the flag, builds the search widget again, and writes only that widget, not the
            // grid or the fields.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;

            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();

            return new EmptyResult();
        }

        #endregion

        #region ChangePagingStyleInternal

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            // The paging style moves between 0 and 1. A value of 0 becomes 1, and any other value,
            // null included, becomes 0. The grid then redraws from page 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
                Model.CurrentPagingStyle.Value = 1;
            else
                Model.CurrentPagingStyle.Value = 0;

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        #endregion

        #region ResetSearchAjaxInternal

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // New, empty criteria replace the old ones when there are none or when model storage
            // is on. Otherwise the current criteria object is kept for ResetManagement.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AdInstanceByCampaignIndexedSearchQueryParametersModel();
            }

            ResetManagement(false);
            return new EmptyResult();
        }

        #endregion

        #region SaveSearchAjaxInternal

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The popup model stored under SaveSearchAjaxPopupModelKey holds the folder the user
            // filled in.
            var popupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            var folder = popupModel.NewFolder.Value;

            // OwnerCode is taken from the user context for user-owned and company-owned folders.
            // For any other owner type it is left as entered.
            switch (folder.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;

                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // A new GUID string gives each saved search its own code. ScreenCode and the
            // SavedSearch type tie the folder to this screen.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.SavedSearch;
            // When no label was given, the folder name is used as the label.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

            // The current URL's arguments are copied into the folder. If there are none, Arguments
            // is left unchanged. The cast through object requires each argument value to be a
            // StringValueWrapper at runtime, or it throws InvalidCastException.
            var arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

            if (arguments != null)
            {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var argument in arguments)
                {
                    var folderArgumentVNode = new FolderArgumentModelValueNode(new FolderArgumentModel { Name = { Value = argument.Name }, Value = { Value = ((StringValueWrapper)(object)argument.Value).Value } });
                    folder.Arguments.Value.AddChildNode(folderArgumentVNode);
                }
            }

            // The folder is stored before the success message and before the widgets are built, so
            // the message reports a folder that has been saved.
            folder.Persist();

            AddMessageToPanel(MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));

            // The widgets are set up first, and then every extra folder, the new one included, is
            // added to them by AddExtraFolders.
            InitializeFolderWidgets();

            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));

            AddExtraFolders();

            // Both folder widgets are rendered straight into the response output, and the caller
            // gets that output instead of a view.
            using (var html = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(html);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(html);
            }

            return new EmptyResult();
        }

        #endregion

        #endregion

        #region private methods

        /// <summary>
        /// Adds each folder in Model.ExtraFolders to the perspective folder bar, and adds a link
        /// for it in the folders box.
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                var isOwner = true;
                foreach (var folder in Model.ExtraFolders.Value)
                {
                    // Folder arguments are turned into a CUD list when present, or null otherwise.
                    var arguments = folder.Value.Arguments.HasValue ? folder.Value.Arguments.TransformToCUDList() : null;
                    // A user-owned folder always counts as owned. A company folder counts as owned
                    // only if the current user created it. Folders with any other owner type count
                    // as not owned. The starting value of true is replaced on every pass.
                    isOwner = folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User
                        || (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, isOwner);
                }
            }
        }

        /// <summary>
        ///     Method to get the CurrentActionName
        /// </summary>
        /// <returns></returns>
        protected virtual string GetCurrentActionName()
        {
            // Maps each of the four perspectives to its action name string, and any other
            // perspective value returns null.
            switch (Model.CurrentPerspective)
            {
                case AdInstanceManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case AdInstanceManagementPerspectiveEnum.All:
                    return "All";
                case AdInstanceManagementPerspectiveEnum.Active:
                    return "Active";
                case AdInstanceManagementPerspectiveEnum.Inactive:
                    return "Inactive";
            }

            return null;
        }
        #endregion

        #endregion
    }
}
