/*
 * Handles the Ajax requests of the procedure reply management screen, all sharing state through
 * this.Model and each returning an EmptyResult because output is written by helpers or straight to
 * the response. Quick and advanced search set the advanced flag, reset paging to the first page,
 * validate, search, then rebuild and write the fields partial. Toggling advanced search and
 * changing paging style rewrite only the search widget or the grid. Saving a search builds a
 * folder from the current URL arguments, persists it, adds it to the extra folders and renders
 * both folder widgets into the response.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using global::Fenlalio.CommonLibrary.Common;

    using global::Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using static global::Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web.Mvc;
    using System.Web.UI;

    public abstract partial class ProcedureReplyManagementControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {
        #region Ajax Control Actions

        /// <summary>
        /// Paging is reset before validation and search so a new search starts on the first page.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // With a page size setting of 20, rows 1 to 20 are requested; int.Parse throws if the
            // setting is missing or not numeric.
            this.Model.EndIndex.Value = int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if(!this.ValidateSearchModel())
            {
                // The minimum length setting is formatted into the warning, and the action returns
                // before any search or redraw.
                this.AddMessageToPanel(global::Fenlalio.CommonLibrary.Messages.MessageType.Warning, global::System.String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new global::System.Web.Mvc.EmptyResult();
            }

            this.PerformSearch();


            // Fields are initialized before the grid refresh and the title edits, so these changes
            // act on freshly built elements.
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid();

            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            // Appends the searched words to the current title text, so a title "Results" with
            // words "bridge" becomes "Results 'bridge' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " \'" + this.Model.SearchCriteria.Value.AllWords2Search + "\' (");

            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Mirrors the quick search, but marks advanced parameters as shown and clears the quick
        /// search title rather than the advanced one.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!this.ValidateSearchModel())
            {
                this.AddMessageToPanel(global::Fenlalio.CommonLibrary.Messages.MessageType.Warning, global::System.String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new global::System.Web.Mvc.EmptyResult();
            }

            this.PerformSearch();

            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid();

            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new global::System.Web.Mvc.EmptyResult();
        }

        protected virtual global::System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            // True becomes false and false becomes true, while a null flag stays null.
            this.Model.DisplayAdvancedParams.Value = this.Model.DisplayAdvancedParams.Value != null ? !this.Model.DisplayAdvancedParams.Value : ((global::System.Nullable<global::System.Boolean>)null);

            // The widget is rebuilt first so the flag set below applies to the element that
            // WriteSearchWidget renders.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

            this.WriteSearchWidget();
            return new global::System.Web.Mvc.EmptyResult();
        }

        protected virtual global::System.Web.Mvc.ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;
            // Only a stored 0 switches to 1; 1, null or any other value switches back to 0.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            // The grid is redrawn from page 0 in the new style.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new global::System.Web.Mvc.EmptyResult();
        }

        protected virtual global::System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
        {
            // New criteria replace the old ones when none exist or when model storage is enabled;
            // otherwise the current criteria are kept for ResetManagement.
            if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new global::AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryParametersModel();
            }

            this.ResetManagement();
            return new global::System.Web.Mvc.EmptyResult();
        }

        protected virtual global::System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            // The save search popup's model is read by its key, and the folder entered there is
            // completed before it is stored.
            FolderEditModel saveSearchModel = this.GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel newFolder = saveSearchModel.NewFolder.Value;
            // Personal folders take the user code and institutional ones the company code; any
            // other owner type keeps its OwnerCode.
            switch (newFolder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.Personal:
                    newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Institutional:
                    newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A fresh GUID string gives each saved search its own folder code.
            newFolder.FolderCode.Value = System.Guid.NewGuid().ToString();
            newFolder.ScreenCode.Value = ScreenCode;
            newFolder.FolderType.Value = FolderTypeDataContract.Search;
            // A folder saved without a label uses its name as the label.
            newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;            
            // The current URL's arguments are stored with the folder; when none come back,
            // Arguments is left as it was.
            List<MVCViewArgument> queryArgs = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (queryArgs != null)
            {
                newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var arg in queryArgs)
                {
                    var newFolderArg = new FolderArgumentModel();
                    newFolderArg.Name.Value = arg.Name;
                    // Each argument value is read as a StringValueWrapper and its plain string is
                    // stored.
                    newFolderArg.Value.Value = (arg.Value as StringValueWrapper).Value;
                    var newFolderArgWrapped = new FolderArgumentModelValueNode(newFolderArg);
                    newFolder.Arguments.Value.AddChildNode(newFolderArgWrapped);
                }
            }
            // The folder is persisted before the confirmation message and before the widgets list
            // it.
            newFolder.Persist();
            this.AddMessageToPanel(global::Fenlalio.CommonLibrary.Messages.MessageType.Information, global::System.String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));
            
            // The widgets are reinitialized and then filled from ExtraFolders, which now ends with
            // the new folder, so earlier extra folders appear again beside it.
            this.InitializeFolderWidgets();
            if (!this.Model.ExtraFolders.HasValue)
            {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));
            this.AddExtraFolders();

            // Both folder widgets are rendered one after the other into the same response output.
            using (HtmlTextWriter wr = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(wr);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(wr);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Adds every extra folder to the top perspective folders and to the folders box, passing
        /// each folder's converted arguments to the perspective widget and an access flag to the
        /// box link.
        /// </summary>
        private void AddExtraFolders()
        {
            if (this.Model.ExtraFolders.HasValue)
            {
                // The initial value is overwritten for each folder.
                bool fullAccess = true;
                foreach (FolderModelValueNode folder in this.Model.ExtraFolders.Value)
                {
                    // Arguments are converted only when present; otherwise null is passed to the
                    // perspective widget.
                    FolderArgumentCUDListDataContract folderArgumentList = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;
                    OwnerTypeDataContract? ownerType = folder.Value.Owner.Value.OwnerType.Value;
                    // Personal folders always get full access; institutional ones only when the
                    // current user created them, so another user's institutional folder gets
                    // false.
                    fullAccess = (ownerType == OwnerTypeDataContract.Personal) || (ownerType == OwnerTypeDataContract.Institutional && folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, folderArgumentList);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, fullAccess);
                }
            }
        }

        #endregion
    }
}
