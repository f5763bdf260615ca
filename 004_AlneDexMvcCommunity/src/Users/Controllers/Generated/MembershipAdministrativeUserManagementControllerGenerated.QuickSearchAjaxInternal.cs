/*
 * Serves the asynchronous actions of a user-management search screen: quick and advanced search,
 * showing or hiding the advanced panel, switching the paging style, resetting the search, and
 * saving the current search as a folder. The two search actions reset the paging on the shared
 * model and validate it. They then run the search, rebuild the grid from page 0, adjust the title
 * spans and write the refreshed fields. Saving builds a folder from the popup model and the
 * current URL arguments, persists it, adds it to the model's extra folders and renders the two
 * folder widgets. Each action here returns an EmptyResult, so any output comes from these write
 * and render calls.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Users.Controllers;
    
    
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementModel> {

        /// <summary>
        /// Switches to simple mode and goes back to the first page. With a DefaultGridPageSize of
        /// "20", StartIndex becomes 1 and EndIndex 20. int.Parse throws if the setting is missing
        /// or not numeric.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult QuickSearchAjaxInternal() {
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Validation runs after the paging reset, so a rejected search still leaves the model
            // on page 0. The error text is built from the configured minimum number of characters,
            // and no search is run.
            if (!this.ValidateSearchModel()) {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.ERROR, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search must run before the fields are initialized and the grid is rebuilt from
            // page 0, so that both show the new results.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);

            // The advanced title is cleared. The quick title is then built from its current text:
            // with "Quick search" and the search words smith, it becomes "Quick search 'smith' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + (" \'" + ((string)(this.Model.SearchCriteria.Value.AllWords2Search)) + "\' ("));

            this.UpdateSearchWidget();
            this.WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Same order of steps as the quick search, but it turns the advanced parameters on.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal() {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!this.ValidateSearchModel()) {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.ERROR, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);

            // Only the quick title is cleared here, and the advanced title keeps its text.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();

            return new EmptyResult();
        }
        
        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal() {
            // A null flag becomes true. Only a set value is inverted.
            this.Model.DisplayAdvancedParams.Value = (this.Model.DisplayAdvancedParams.Value == null) ? true : !this.Model.DisplayAdvancedParams.Value.Value;
            // The widget is initialized again before its flag is set. Only the search widget is
            // written back. Reading .Value.Value is possible because the flag was just given a
            // value above.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            this.WriteSearchWidget();

            return new EmptyResult();
        }
        
        /// <summary>
        /// Going back to page 0 keeps the grid from asking for a page that may not exist in the
        /// other paging style.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal() {
            this.Model.PageNumber.Value = 0;

            // Toggles between two styles. 0 becomes 1, while 1, null or any other value becomes 0.
            if ((this.Model.CurrentPagingStyle.Value == 0)
                        && (this.Model.CurrentPagingStyle.Value != null)) {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was just set to 0, so the grid is always rebuilt from its first page.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

            return new EmptyResult();
        }
        
        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal() {
            // A fresh, empty criteria object is put in place when there is none, or when model
            // storage is enabled. Otherwise the existing object is kept, and ResetManagement
            // handles it.
            if (((this.Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled)) {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserSearchQueryParametersModel();
            }

            this.ResetManagement(false);

            return new EmptyResult();
        }
        
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal() {
            // The folder details come from the model that the save popup stored under its own key.
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel savePopupModel = this.GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel newFolder = savePopupModel.NewFolder.Value;
            // The owner code comes from the current context: the user code for a personal folder,
            // the company code for a company folder. Any other owner type keeps whatever code it
            // already had.
            switch (newFolder.Owner.Value.OwnerType.Value) {
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.NORMAL_USER:
                    newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.COMPANY:
                    newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A new GUID is used on each save, so saving the same search twice creates two
            // separate folders.
            newFolder.FolderCode.Value = System.Guid.NewGuid().ToString();
            newFolder.ScreenCode.Value = this.ScreenCode;
            newFolder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.USER_FOLDER;
            // When no label was given, the label falls back to the folder name.
            newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
            // Each argument of the current URL is copied into the folder, so that the search can
            // be rebuilt from it later. If the list is null, the folder's arguments are left
            // untouched.
            IList<MVCViewArgument> argumentsList = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if ((argumentsList != null)) {
                newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument arg in argumentsList) {
                    FolderArgumentModel argumentItem = new FolderArgumentModel();
                    argumentItem.Name.Value = arg.Name;
                    // The cast through object throws InvalidCastException when an argument value
                    // is not a StringValueWrapper.
                    argumentItem.Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)(object)(arg.Value)).Value;
                    FolderArgumentModelValueNode folderArgument = new FolderArgumentModelValueNode(argumentItem);
                    newFolder.Arguments.Value.AddChildNode(folderArgument);
                }
            }

            // The folder is persisted before the confirmation message is shown and before it is
            // added to the model.
            newFolder.Persist();
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.INFO, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));

            // The folder widgets are initialized again, and the extra folders list is created only
            // the first time it is needed. The new folder is then added after any earlier ones.
            this.InitializeFolderWidgets();
            if ((this.Model.ExtraFolders.HasValue == false)) {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));
            // This adds every extra folder to the widgets, including the one just saved.
            this.AddExtraFolders();

            // Both widgets are rendered straight into the response output, which the empty result
            // leaves as it is.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }

            return new EmptyResult();
        }
        
        /// <summary>
        /// For each extra folder, its arguments become a CUD list, or null when it has none. The
        /// delete button is shown for personal folders, and for company folders created by the
        /// current user. It is hidden in every other case. The initial true is replaced on each
        /// pass, so one folder's choice never carries over to the next.
        /// </summary>
        private void AddExtraFolders() {
            if (this.Model.ExtraFolders.HasValue) {
                bool showDeleteButton = true;
                foreach (FolderModelValueNode item in this.Model.ExtraFolders.Value) {
                    FolderArgumentCUDListDataContract argumentFilterList = ((item.Value.Arguments.HasValue == true) ? CommonModelsAdapter.TransformToCUDList(item.Value.Arguments) : null);
                    if (((item.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.NORMAL_USER)
                                    || ((item.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.COMPANY)
                                    && (item.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode)))) {
                        showDeleteButton = true;
                    }
                    else {
                        showDeleteButton = false;
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(item.Value.Name.Value, item.Value.FolderCode.Value, argumentFilterList);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(item.Value.Name.Value, item.Value.FolderCode.Value, showDeleteButton);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective to its action name. Any value not listed gives null.
        /// </summary>
        protected virtual string GetCurrentActionName() {
            switch(this.Model.CurrentPerspective) {
                case MembershipAdministrativeUserManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case MembershipAdministrativeUserManagementPerspectiveEnum.All:
                    return "All";
                case MembershipAdministrativeUserManagementPerspectiveEnum.IsAdministrator:
                    return "IsAdministrator";
                case MembershipAdministrativeUserManagementPerspectiveEnum.NormalUsers:
                    return "NormalUsers";
             }
             return null;
        }
        
        /// <summary>
        /// The reverse of GetCurrentActionName. "All" gives All, while any other string, including
        /// null, gives LastModified.
        /// </summary>
        private MembershipAdministrativeUserManagementPerspectiveEnum GetCurrentPerspective(string folderName) {
            switch (folderName) {
                case "LastModified":
                    return MembershipAdministrativeUserManagementPerspectiveEnum.LastModified;
                case "All":
                    return MembershipAdministrativeUserManagementPerspectiveEnum.All;
                case "IsAdministrator":
                    return MembershipAdministrativeUserManagementPerspectiveEnum.IsAdministrator;
                case "NormalUsers":
                    return MembershipAdministrativeUserManagementPerspectiveEnum.NormalUsers;
                default:
                    return MembershipAdministrativeUserManagementPerspectiveEnum.LastModified;
            }
        }
    }
}
