/*
 * Handles the AJAX actions of the video tutorial management screen. These actions run and reset an
 * advanced search, toggle the advanced search panel, switch the grid paging style, and save the
 * current search as a folder. The actions change the shared Model, rebuild the affected widgets
 * through their Initialize methods, and often write widget HTML straight to the response before
 * returning an empty result. Saving and refreshing folders both rebuild the two folder widgets and
 * then call AddExtraFolders to refill them from Model.ExtraFolders. GetCurrentActionName and
 * GetCurrentPerspective map between perspective names and the perspective enum in opposite
 * directions.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using AlneDex.Services.Community.Contracts.Videotutorial;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;


namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated {
    /// <summary>
    /// The base MVC controller for VideoTutorialManagementModel
    /// </summary>
    public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel> {
        
        protected virtual ActionResult AdvancedSearchAjaxInternal() {
            this.Model.DisplayAdvancedParams.Value = true;
            // Paging restarts at the first page with a one-based row range from StartIndex to
            // EndIndex; for example, a DefaultGridPageSize of 20 gives rows 1 to 20.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // Int32.Parse throws if the DefaultGridPageSize setting is missing or not an integer,
            // so the action fails before any search runs.
            this.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // On failed validation the paging reset and the advanced flag above are already
            // applied, but no search runs. The warning shows the configured minimum character
            // count.
            if ((!ValidateSearchModel())) {
                this.AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs before the grid refresh so that the grid shows the new results from
            // page 0, matching the reset PageNumber.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // Clears the quick search title, because the results now come from the advanced
            // search.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }
        
        protected virtual ActionResult ToggleAdvancedSearchInternal() {
            // Flips the stored flag. The search widget is then rebuilt from that flag and written
            // back to the response on its own.
            this.Model.DisplayAdvancedParams.Value = (!this.Model.DisplayAdvancedParams.Value);
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            this.WriteSearchWidget();
            return new EmptyResult();
        }
        
        protected virtual ActionResult ChangePagingStyleInternal() {
            this.Model.PageNumber.Value = 0;
            // Toggles between styles 0 and 1: a stored 0 becomes 1, while 1, any other value or no
            // value becomes 0.
            if (((this.Model.CurrentPagingStyle.Value == 0) 
                        && this.Model.CurrentPagingStyle.HasValue)) {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was just set to 0, so the grid always redraws from its first page after a
            // style change.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
        protected virtual ActionResult ResetSearchAjaxInternal() {
            // The criteria get a fresh, empty instance when none exist or when model storage is
            // enabled. Otherwise the existing criteria object is kept and passed on to
            // ResetManagement.
            if (((this.Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled)) {
                this.Model.SearchCriteria.Value = new VideoTutorialSearchQueryParametersModel();
            }
            this.ResetManagement(false);
            return new EmptyResult();
        }
        
        protected virtual ActionResult SaveSearchAjaxInternal() {
            // Reads the folder data that the save popup stored under SaveSearchAjaxPopupModelKey.
            FolderEditModel popupData = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel folderModel = popupData.NewFolder.Value;
            FolderOwnerModel owner = folderModel.Owner.Value;
            // User folders are owned by the current user and company folders by the current
            // company. Any other owner type keeps the OwnerCode already on the model.
            switch (owner.OwnerType.Value.Value) {
                case OwnerTypeDataContract.User:
                    owner.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    owner.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A new GUID makes each saved folder code unique, even when two folders share a name.
            folderModel.FolderCode.Value = System.Guid.NewGuid().ToString();
            folderModel.ScreenCode.Value = this.ScreenCode;
            folderModel.FolderType.Value = FolderTypeDataContract.User;
            // A folder without a label uses its name as the label.
            if ((!folderModel.Label.HasValue)) {
                folderModel.Label.Value = folderModel.Name.Value;
            }
            // Copies the arguments of the current context URL into the folder, so opening the
            // folder replays them. Each argument value must be a StringValueWrapper, or the cast
            // throws InvalidCastException.
            List<MVCViewArgument> currentArgs = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if ((currentArgs != null)) {
                folderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument arg in currentArgs) {
                    FolderArgumentModel folderArg = new FolderArgumentModel();
                    folderArg.Name.Value = arg.Name;
                    folderArg.Value.Value = ((StringValueWrapper)arg.Value).Value;
                    FolderArgumentModelValueNode argNode = new FolderArgumentModelValueNode(folderArg);
                    folderModel.Arguments.Value.AddChildNode(argNode);
                }
            }
            // The folder is persisted before the success message and before both widgets are
            // rebuilt and rendered.
            folderModel.Persist();
            this.AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));
            // The widgets are reinitialized first. The new folder is then appended to
            // ExtraFolders, and AddExtraFolders refills both widgets with every extra folder,
            // including the new one.
            this.InitializeFolderWidgets();
            if ((!this.Model.ExtraFolders.HasValue)) {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));
            this.AddExtraFolders();
            // Both folder widgets are rendered one after the other into the same response output.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Adds every folder in Model.ExtraFolders to both folder widgets and does nothing when
        /// there are none. The top widget gets the folder's arguments as a CUD list, or null when
        /// the folder has no arguments. The bottom link list gets a flag for whether the folder can
        /// be updated or deleted.
        /// </summary>
        private void AddExtraFolders() {
            if (this.Model.ExtraFolders.HasValue) {
                bool allowUpdateDelete = true;
                FolderArgumentCUDListDataContract args;
                foreach (FolderModelValueNode node in this.Model.ExtraFolders.Value) {
                    args = (node.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(node.Value.Arguments) : null);
                    OwnerTypeDataContract? ownerType = node.Value.Owner.Value.OwnerType.Value;
                    OwnerTypeDataContract userOwnerType = OwnerTypeDataContract.User;
                    // Update and delete are allowed for user-owned folders, and for company
                    // folders created by the current user. For example, a company folder created
                    // by another user gets false.
                    if (!(((ownerType.GetValueOrDefault() == userOwnerType) 
                                && ownerType.HasValue) 
                                || ((node.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company) 
                                && (node.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode)))) {
                        allowUpdateDelete = false;
                    }
                    else {
                        allowUpdateDelete = true;
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(node.Value.Name.Value, node.Value.FolderCode.Value, args);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(node.Value.Name.Value, node.Value.FolderCode.Value, allowUpdateDelete);
                }
            }
        }
        
        /// <summary>
        /// Returns the folder name for the current perspective, or null when no perspective is set
        /// or it matches none of the four names.
        /// </summary>
        protected virtual string GetCurrentActionName() {
            VideoTutorialManagementPerspectiveEnum? CurrentPerspective = this.Model.CurrentPerspective;
            VideoTutorialManagementPerspectiveEnum LastModified = VideoTutorialManagementPerspectiveEnum.LastModified;
            if (((CurrentPerspective.GetValueOrDefault() == LastModified) 
                        && CurrentPerspective.HasValue)) {
                return "LastModified";
            }
            CurrentPerspective = this.Model.CurrentPerspective;
            VideoTutorialManagementPerspectiveEnum All = VideoTutorialManagementPerspectiveEnum.All;
            if (((CurrentPerspective.GetValueOrDefault() == All) 
                        && CurrentPerspective.HasValue)) {
                return "All";
            }
            CurrentPerspective = this.Model.CurrentPerspective;
            VideoTutorialManagementPerspectiveEnum Active = VideoTutorialManagementPerspectiveEnum.Active;
            if (((CurrentPerspective.GetValueOrDefault() == Active) 
                        && CurrentPerspective.HasValue)) {
                return "Active";
            }
            CurrentPerspective = this.Model.CurrentPerspective;
            VideoTutorialManagementPerspectiveEnum Inactive = VideoTutorialManagementPerspectiveEnum.Inactive;
            if (((CurrentPerspective.GetValueOrDefault() == Inactive) 
                        && CurrentPerspective.HasValue)) {
                return "Inactive";
            }
            return null;
        }
        
        /// <summary>
        /// Maps a folder name back to its perspective. An unknown or null name falls back to
        /// LastModified.
        /// </summary>
        private VideoTutorialManagementPerspectiveEnum GetCurrentPerspective(string folderName) {
            switch (folderName) {
                case "LastModified":
                    return VideoTutorialManagementPerspectiveEnum.LastModified;
                case "All":
                    return VideoTutorialManagementPerspectiveEnum.All;
                case "Active":
                    return VideoTutorialManagementPerspectiveEnum.Active;
                case "Inactive":
                    return VideoTutorialManagementPerspectiveEnum.Inactive;
            }
            return VideoTutorialManagementPerspectiveEnum.LastModified;
        }
        
        /// <summary>
        /// Every folder name, known or not, currently sorts by last update date, newest first.
        /// </summary>
        private VideoTutorialSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName) {
            switch (folderName) {
                case "LastModified":
                    return VideoTutorialSearchOrderParamDataContract.LastUpdateDateDescending;
                case "All":
                    return VideoTutorialSearchOrderParamDataContract.LastUpdateDateDescending;
                case "Active":
                    return VideoTutorialSearchOrderParamDataContract.LastUpdateDateDescending;
                case "Inactive":
                    return VideoTutorialSearchOrderParamDataContract.LastUpdateDateDescending;
            }
            return VideoTutorialSearchOrderParamDataContract.LastUpdateDateDescending;
        }
        
        /// <summary>
        /// Only rebuilds the two folder widgets. The caller adds extra folders and renders the
        /// output.
        /// </summary>
        private void InitializeFolderWidgets() {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Rebuilds both folder widgets and refills them with the extra folders, but renders only
        /// the top perspective widget.
        /// </summary>
        private void RefreshFolderWidget(string folderName) {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            // Marks the named folder as selected and LastModified as the default. The selected
            // folder's arguments come from the current request URL, not from CurrentContextUrl.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }
    }
}
