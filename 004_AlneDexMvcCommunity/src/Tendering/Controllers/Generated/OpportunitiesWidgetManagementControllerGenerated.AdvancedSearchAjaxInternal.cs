/*
 * Implements the search and folder actions of a partial controller for the opportunities widget
 * management screen. Each action changes values on the shared Model, calls the screen's
 * initialize, refresh, write or render helpers, and returns an EmptyResult, leaving any output to
 * those helpers. Advanced search resets paging before it validates and searches. Saving a search
 * builds a folder from the popup model and the current URL arguments, persists it, keeps it in
 * Model.ExtraFolders and renders both folder widgets again. AddExtraFolders replays the stored
 * folders into the widgets, so the widgets must be initialized before it runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {

	public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel> {

        /// <summary>
        /// Runs the advanced search and refreshes the results grid and the search widget
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // The advanced parameters are forced visible and paging is reset before validation, so
            // these values change even when validation fails.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // int.Parse throws if DefaultGridPageSize is missing or not an integer; a setting of
            // "20" gives items 1 to 20 on page 0.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // When validation fails, a warning with the minimum character count is shown and the
            // action returns without searching or redrawing anything.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning,
                                  string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                                                CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search runs before the grid is refreshed at page 0, so the grid shows the new
            // results; the fields partial is initialized first and written only at the end.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Shows or hides the advanced search parameters
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // The search widget is initialized again and takes ShowAdvancedSearch from the new
            // flag before it is written, so the rendered widget matches the model.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Switches between the two paging styles of the results grid
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Changing the style always restarts at the first page.
            Model.PageNumber.Value = 0;

            // Only 0 switches to 1; any other value, 1 included, becomes 0.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // This reads back the page number set to 0 above.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Clears the search criteria and resets the screen
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria are replaced with a new object when there are none, or whenever model
            // storage is enabled; otherwise the existing object is kept.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new OpportunitiesWidgetIndexedSearchQueryParametersModel();
            }

            ResetManagement(false);
            return new EmptyResult();
        }

        /// <summary>
        /// Saves the current search as a new folder and renders the folder widgets again
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The new folder comes from the save-search popup model stored under
            // SaveSearchAjaxPopupModelKey.
            FolderEditModel popupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel folder = popupModel.NewFolder.Value;

            // For User the owner code is the current user's code, for Company the current
            // company's code; any other owner type leaves OwnerCode as it is.
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // Each saved search gets a fresh GUID string as its code, is tied to this screen and
            // is typed as a search folder.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.Search;
            // When no label was given, the name is used as the label.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

            // The current URL's arguments become name/value folder arguments; when the list is
            // null, Arguments is left unset. Each value is cast to StringValueWrapper, so an
            // argument of another type throws.
            List<MVCViewArgument> urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (urlArguments != null)
            {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in urlArguments)
                {
                    FolderArgumentModel folderArgument = new FolderArgumentModel();
                    folderArgument.Name.Value = argument.Name;
                    folderArgument.Value.Value = ((StringValueWrapper)argument.Value).Value;
                    folder.Arguments.Value.AddChildNode(new FolderArgumentModelValueNode(folderArgument));
                }
            }

            folder.Persist();
            AddMessageToPanel(MessageType.Success,
                              string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."),
                                            folder.Name.Value));

            // The folder widgets are initialized again, and the folder is added to ExtraFolders
            // before AddExtraFolders adds every stored folder, the new one included, back into
            // them.
            InitializeFolderWidgets();

            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            AddExtraFolders();

            // Both widgets are written straight into the response output, the perspective folders
            // first and the folders box second.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Adds the saved folders to the perspective folders and to the folders box
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                // This starting value is overwritten for each folder in the loop.
                bool canEdit = true;

                foreach (FolderModelValueNode folderNode in Model.ExtraFolders.Value)
                {
                    FolderModel folder = folderNode.Value;

                    // Arguments are converted to a CUD list only when present; otherwise null is
                    // passed to AddFolder.
                    FolderArgumentCUDListDataContract arguments = folder.Arguments.HasValue
                        ? CommonModelsAdapter.TransformToCUDList(folder.Arguments)
                        : null;

                    // User folders are always editable, and company folders only when the current
                    // user created them. For example, a Company folder created by another user is
                    // listed without edit rights; any other owner type gives false.
                    canEdit = folder.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User
                              || (folder.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company
                                  && folder.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);

                    // Each folder is added under the same name and code to both the perspective
                    // folders and the folders box.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Name.Value, folder.FolderCode.Value, arguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Name.Value, folder.FolderCode.Value, canEdit);
                }
            }
        }

        /// <summary>
        /// Any perspective other than LastModified or All gives null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case OpportunitiesWidgetManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case OpportunitiesWidgetManagementPerspectiveEnum.All:
                    return "All";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Does the reverse of GetCurrentActionName; null or unknown folder names fall back to
        /// LastModified.
        /// </summary>
        private OpportunitiesWidgetManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return OpportunitiesWidgetManagementPerspectiveEnum.LastModified;
                case "All":
                    return OpportunitiesWidgetManagementPerspectiveEnum.All;
                default:
                    return OpportunitiesWidgetManagementPerspectiveEnum.LastModified;
            }
        }

        /// <summary>
        /// Every folder name, known or not, sorts by RevDateUpdateDesc.
        /// </summary>
        private OpportunitiesWidgetIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return OpportunitiesWidgetIndexedSearchOrderParamDataContract.RevDateUpdateDesc;
                case "All":
                    return OpportunitiesWidgetIndexedSearchOrderParamDataContract.RevDateUpdateDesc;
                default:
                    return OpportunitiesWidgetIndexedSearchOrderParamDataContract.RevDateUpdateDesc;
            }
        }

        /// <summary>
        /// Initializes both folder widgets without the extra folders; SaveSearchAjaxInternal adds
        /// those itself afterwards.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Renders the perspective folders again with the given folder selected
        /// </summary>
        /// <param name="folderName">Name of the selected folder</param>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();

            // The selection takes the given name, with LastModified as the default, and takes its
            // arguments from the request URL. Only the perspective folders widget is rendered,
            // even though the folders box was initialized too.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }
    }
}
