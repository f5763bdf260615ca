/*
 * Handles deleting a search folder on the scope management screen, plus the screen's search and
 * saved-search handlers. DeleteFolder copies its arguments into controller fields and then
 * restores or builds the model. It runs DeleteFolderInternal only if a credit check and a
 * before-action hook both pass, and charges credits only when the action reports success. The
 * search handlers reset paging, rerun the search and refresh the grid and titles.
 * SaveSearchAjaxInternal turns the current URL's arguments into a new persisted folder and renders
 * the folder widgets straight into the response. Six of the seven internal handlers return an
 * EmptyResult rather than a view.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models;
using System.Collections.Generic; 
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.Messages;

using AlneDex.Mvc.Community.Administration.Models;

using System.Xml.Serialization;

using AlneDex.Services.Community.Contracts.Entities;
 

using AlneDex.Services.Community.Contracts.Queries;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;

using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.CommonBusiness.Mvc;


namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
        public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<ScopeManagementModel> {
        
        #region ACTION METHODS
        /// <summary>
        /// Bound to both GET and POST, so links and form posts reach the same action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(ScopeManagementPerspectiveEnum? perspective, string folderName, string folderCode) {
            // These fields must be set before the calls below, because
            // ProcessDeleteFolderBoundArguments and DeleteFolderInternal take their inputs from
            // fields rather than parameters.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            // With model storage on, an existing model is assumed, so only the bound arguments are
            // applied and the context URL refreshed.
            if(ModelStorageEnabled) {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without storage and with no model yet, a fresh model is built, and
            // ProcessDeleteFolderBoundArguments is passed to InitializeModel as a callback instead
            // of being called directly.
            if(!ModelStorageEnabled && this.Model == null) {
                if(!_currentPerspective.HasValue) {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, new Action(ProcessDeleteFolderBoundArguments));
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management"));
            }
            // This default is what an Ajax request gets back on either failure path, since only
            // non-Ajax requests replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit key has the form "ScopeManagement.DeleteFolder"; the charge below uses a
            // screen-prefixed key, such as ScreenCode + ".ScopeManagement.DeleteFolder".
            if(HasCreditsToPerformAction("ScopeManagement.DeleteFolder")) {
                if(ExecuteBeforeActionMetaAction("DeleteFolder")) {
                    result = this.DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    // The charge is made only after the after-action hook has run and the action
                    // succeeded, so a failed delete costs nothing.
                    if(IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ScopeManagement.DeleteFolder", "ScopeManagement", "Community");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    // A full page request gets the whole view back so the failure message in the
                    // panel is visible; Ajax callers receive only the empty result.
                    if(!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Parameterless overload that runs the full action with the Default perspective and no
        /// folder name or code.
        /// </summary>
        public ActionResult DeleteFolder() {
            return this.DeleteFolder(ScopeManagementPerspectiveEnum.Default, null, null);
        }
        #endregion

        #region INTERNAL HANDLERS
        /// <summary>
        /// Empty hook that derived controllers override to apply DeleteFolder's stored arguments to
        /// the model.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments() {

        }
        
        protected virtual ActionResult IndexInternal() {
            this.InitModel();
            this.InitializeElements();
            CleanUpTitleFields();
            return this.View(ViewName, this.Model);
        }
        
                protected virtual ActionResult QuickSearchAjaxInternal() {
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // Page size comes from the DefaultGridPageSize app setting, and Int32.Parse throws if
            // it is missing or not numeric; with a value of 20 the first page spans indexes 1 to
            // 20.
            this.Model.EndIndex.Value = System.Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // If the criteria fail validation, a warning naming the minimum character count is
            // shown and no search runs.
            if(!ValidateSearchModel()) {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // The advanced title is blanked and the quick title gets the searched words appended
            // in quotes, followed by an opening parenthesis, for example "Quick search 'foo' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + this.Model.SearchCriteria.Value.AllWords2Search + "' (");
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }
        
                protected virtual ActionResult AdvancedSearchAjaxInternal() {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = System.Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!ValidateSearchModel()) {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // Mirrors the quick search, but blanks the quick title and leaves the advanced title
            // unchanged.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }
        
                protected virtual ActionResult ToggleAdvancedSearchInternal() {
            // A null flag counts as false, so it becomes true.
            this.Model.DisplayAdvancedParams.Value = !(this.Model.DisplayAdvancedParams.Value ?? false);
            // The widget is initialized before its flag is set, and Value.Value cannot be null
            // here because the line above just assigned it.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            this.WriteSearchWidget();
            return new EmptyResult();
        }
        
                protected virtual ActionResult ChangePagingStyleInternal() {
            this.Model.PageNumber.Value = 0;
            // Only an explicit 0 switches the style to 1; null, 1 or any other value falls back to
            // 0. Traced: null gives 0, 0 gives 1, 1 gives 0.
            if(this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null) {
                this.Model.CurrentPagingStyle.Value = 1;
            } else {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            // The grid is redrawn from page 0, and Value.Value is safe because PageNumber was just
            // set.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        
                protected virtual ActionResult ResetSearchAjaxInternal() {
            // Criteria are replaced when absent or when model storage is on; otherwise the
            // existing criteria object is left for ResetManagement to work on.
            if(this.Model.SearchCriteria.Value == null || ModelStorageEnabled) {
                this.Model.SearchCriteria.Value = new HorizontalLanguageSearchQueryParametersModel();
            }
            this.ResetManagement(false);
            return new EmptyResult();
        }
        
        protected virtual ActionResult SaveSearchAjaxInternal() {
            // The popup's model is fetched by SaveSearchAjaxPopupModelKey, and its NewFolder is
            // assumed to be filled in.
            FolderEditModel modelObject = base.GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel folderModel = modelObject.NewFolder.Value;
            List<MVCViewArgument> vortalArgs;
            FolderArgumentModelValueNode argNode;
            FolderArgumentModel argModel;
            // The owner code is taken from the user context for User and Company owners; any other
            // owner type keeps its posted code, and a null owner type makes Value.Value throw.
            switch(folderModel.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // Each save gets a new GUID code, so saving the same search twice creates two separate
            // folders.
            folderModel.FolderCode.Value = Guid.NewGuid().ToString();
            folderModel.ScreenCode.Value = ScreenCode;
            folderModel.FolderType.Value = FolderTypeDataContract.User;
            // An empty label falls back to the folder name.
            folderModel.Label.Value = folderModel.Label.HasValue? folderModel.Label.Value : folderModel.Name.Value;
            
            
            // Each URL argument becomes one folder argument; each value is cast to
            // StringValueWrapper, which throws for any other type.
            vortalArgs = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if(vortalArgs != null)
            {
                folderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach(var vortalArg in vortalArgs)
                {
                    argModel = new FolderArgumentModel();
                    argModel.Name.Value = vortalArg.Name;
                    argModel.Value.Value = ((StringValueWrapper)vortalArg.Value).Value;
                    argNode = new FolderArgumentModelValueNode(argModel);
                    folderModel.Arguments.Value.AddChildNode(argNode);
                }
            }
            // The folder is persisted before it is added to the model, so the list below only
            // shows saved folders.
            folderModel.Persist();
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));
            this.InitializeFolderWidgets();
            // ExtraFolders is created lazily on the first save.
            if(!this.Model.ExtraFolders.HasValue)
            {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));
            this.AddExtraFolders();
            // The perspective folders and the folders box are written directly into the response
            // output after InitializeFolderWidgets and AddExtraFolders have rebuilt them, which is
            // why the action returns an empty result.
            using (var stringWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(stringWriter);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(stringWriter);
            }
            return new EmptyResult();
        }
        #endregion
    
    }
}
