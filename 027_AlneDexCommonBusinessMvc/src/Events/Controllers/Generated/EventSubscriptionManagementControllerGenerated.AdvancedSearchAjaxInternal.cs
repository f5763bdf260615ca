/*
 * Handles the AJAX actions of the event subscription management screen: advanced search, showing
 * or hiding the advanced panel, switching paging style, resetting criteria and saving the current
 * search as a custom folder. It also maps folder names to perspectives and default sort orders.
 * Each action changes the shared Model and the widget fields. It then writes markup straight to
 * the response output or leaves that to the helpers it calls, and returns an EmptyResult, so the
 * client gets only the written fragments. Saved searches are kept in Model.ExtraFolders.
 * AddExtraFolders replays that list into both folder widgets, and it must run after those widgets
 * are re-initialized, as it does in SaveSearchAjaxInternal and RefreshFolderWidget.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.SearchCriteria.LogicOperators;
using Fenlalio.CommonLibrary.Services.Contracts.MasterData;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Me.Models;
using Fenlalio.CommonLibrary.Container;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using Fenlalio.ReferenceData.Client;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Modals;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.EntityMetadataManagement.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TriggerActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common.SearchCriteria.MathOperators;
using Fenlalio.CommonLibrary.Common.SearchCriteria.SetOperators;
using Fenlalio.CommonLibrary.Services.Contracts.Reports;
using AlneDex.CommonBusiness.Services.Contracts.Legislations;
using AlneDex.CommonBusiness.Services.Contracts.Core;
using AlneDex.CommonBusiness.Services.Contracts.Calendar;
using AlneDex.CommonBusiness.Mvc.Legislations.Controllers;
using ReferenceDataManagement = Fenlalio.CommonLibrary.Common.ReferenceData.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Constants;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated {
    public abstract partial class EventSubscriptionManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel> {
        
        /// <summary>
        /// Performs Advanced Search.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal() {
            // Opens the advanced panel and moves paging back to the first page. For example, if
            // DefaultGridPageSize is 20, rows 1 to 20 are shown on page 0. int.Parse throws if the
            // setting is missing or not numeric.
            base.Model.DisplayAdvancedParams.Value = true;
            base.Model.PageNumber.Value = 0;
            base.Model.StartIndex.Value = 1;
            base.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // If validation fails, only a warning naming the minimum character count is added, and
            // nothing is searched or rewritten. The paging fields above have already been reset by
            // then.
            if (!this.ValidateSearchModel()) {
                base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            // The order matters: run the search, rebuild the fields, load the grid from page 0,
            // then update the search widget and write the fields fragment to the response.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // Replaces the quick-search title text with a new wrapper, so the title left by an
            // earlier quick search is dropped.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Toggle Advanced Search.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal() {
            // A null flag counts as hidden, so the first toggle shows the advanced search; a set
            // flag is flipped.
            this.Model.DisplayAdvancedParams.Value = !(this.Model.DisplayAdvancedParams.Value ?? false);
            // The widget is re-initialized before the flag is copied onto it, so the new widget
            // instance carries the current state. .Value.Value cannot fail here because the line
            // above always assigns a non-null bool.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            this.WriteSearchWidget();
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Changes Paging Style.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal() {
            // Switching style always restarts at page 0. A current value of 0 becomes 1. Any other
            // value, including 1, null or 2, becomes 0.
            this.Model.PageNumber.Value = 0;
            if (this.Model.CurrentPagingStyle.Value == 0) {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was set to 0 just above, so the grid is always reloaded from its first
            // page.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Resets search criteria to their default values
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal() {
            // New empty criteria are created only when none exist or model storage is enabled.
            // Otherwise the existing criteria object is kept and handed on to ResetManagement.
            if ((this.Model.SearchCriteria.Value == null) || this.ModelStorageEnabled) {
                this.Model.SearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryParametersModel();
            }
            this.ResetManagement(false);
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Save Search
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal() {
            // The folder being saved comes from the save-search popup model, found under
            // SaveSearchAjaxPopupModelKey.
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel saveSearchPopupModel = this.GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel newSearch = saveSearchPopupModel.NewFolder.Value;
            // The owner code is filled from the current user context: the user code for user-owned
            // folders and the company code for company-owned ones. Any other owner type keeps
            // whatever code the popup supplied.
            switch (newSearch.Owner.Value.OwnerType.Value.Value) {
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
                    newSearch.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                    newSearch.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A new GUID is used as the folder code, so each save creates a separate folder, even
            // when the name repeats.
            newSearch.FolderCode.Value = System.Guid.NewGuid().ToString();
            newSearch.ScreenCode.Value = this.ScreenCode;
            newSearch.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.CustomFolder;
            // If no label was given, the folder name is used as the label.
            newSearch.Label.Value = (newSearch.Label.HasValue ? newSearch.Label.Value : newSearch.Name.Value);
            // The arguments of the current context URL are stored in the folder as a tree of
            // name/value nodes. When the helper returns null, Arguments is left unset. Each
            // argument value is cast to StringValueWrapper, and a value of another type would
            // throw.
            System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> contextArgs = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if (contextArgs != null) {
                newSearch.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument arg in contextArgs) {
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel newQuickSearchArgument = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    newQuickSearchArgument.Name.Value = arg.Name;
                    newQuickSearchArgument.Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)(object)(arg.Value)).Value;
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode newQuickSearchArgumentVN = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(newQuickSearchArgument);
                    newSearch.Arguments.Value.AddChildNode(newQuickSearchArgumentVN);
                }
            }
            // The folder is persisted before the success message is added and the widgets are
            // rebuilt.
            newSearch.Persist();
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newSearch.Name.Value));
            // The widgets are re-initialized, so they start without any extra folders.
            // ExtraFolders is created on first use, and the new folder is appended.
            // AddExtraFolders then adds every saved extra folder back, including this one.
            this.InitializeFolderWidgets();
            if (!this.Model.ExtraFolders.HasValue) {
                this.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(newSearch));
            this.AddExtraFolders();
            // Both folder widgets are rendered into the same response stream, one after the other,
            // as the fragment returned to the client.
            using (System.Web.UI.HtmlTextWriter w = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(w);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(w);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Adds each folder in Model.ExtraFolders to the perspective tab strip and to the folders
        /// box. Its arguments are converted to a CUD list, or null when the folder has none. The
        /// flag is worked out again for each folder, so its starting value of true is never used.
        /// It is true for user-owned folders, and for company folders created by the current user.
        /// For example, a company folder created by another user gets false.
        /// </summary>
        private void AddExtraFolders() {
            if (this.Model.ExtraFolders.HasValue) {
                bool isFirstFolderInPerspective = true;
                foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder in this.Model.ExtraFolders.Value) {
                    Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract folderArgs = (folder.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null);
                    isFirstFolderInPerspective = ((folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User) || ((folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company) && (folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode)));
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, folderArgs);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, isFirstFolderInPerspective);
                }
            }
        }
        
        /// <summary>
        /// Maps the current perspective to its folder name. A value outside the four listed cases
        /// returns null.
        /// </summary>
        protected virtual string GetCurrentActionName() {
            switch (this.Model.CurrentPerspective) {
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.All:
                    return "All";
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.Active:
                    return "Active";
                case AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.Inactive:
                    return "Inactive";
            }
            return null;
        }
        
        /// <summary>
        /// The reverse of GetCurrentActionName. Any unknown name, and also null, falls to the
        /// default case and gives LastModified.
        /// </summary>
        private AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum GetCurrentPerspective(string folderName) {
            switch (folderName) {
                case "LastModified":
                    return AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.LastModified;
                case "All":
                    return AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.All;
                case "Active":
                    return AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.Active;
                case "Inactive":
                    return AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.Inactive;
                default:
                    return AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementPerspectiveEnum.LastModified;
            }
        }
        
        /// <summary>
        /// LastModified, and any unknown name, sorts by last update. All, Active and Inactive sort
        /// by creation date.
        /// </summary>
        private EventSubscriptionIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName) {
            switch (folderName) {
                case "LastModified":
                    return EventSubscriptionIndexedSearchOrderParamDataContract.LastUpdated;
                case "All":
                    return EventSubscriptionIndexedSearchOrderParamDataContract.CreationDate;
                case "Active":
                    return EventSubscriptionIndexedSearchOrderParamDataContract.CreationDate;
                case "Inactive":
                    return EventSubscriptionIndexedSearchOrderParamDataContract.CreationDate;
                default:
                    return EventSubscriptionIndexedSearchOrderParamDataContract.LastUpdated;
            }
        }
        
        /// <summary>
        /// Only rebuilds the two folder widgets. Extra folders are not added here; callers must
        /// call AddExtraFolders afterwards.
        /// </summary>
        private void InitializeFolderWidgets() {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Rebuilds both widgets and adds the extra folders back. It then selects the given folder,
        /// with LastModified as the fallback, using arguments read from the request URL. Only the
        /// perspective tab strip is written to the response.
        /// </summary>
        private void RefreshFolderWidget(string folderName) {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            using (System.Web.UI.HtmlTextWriter w = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(w);
            }
        }
    }
}
