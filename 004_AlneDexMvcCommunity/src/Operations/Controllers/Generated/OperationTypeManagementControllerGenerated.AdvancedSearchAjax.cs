using System;
using System.Configuration;
using System.Resources;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Cache;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Web.Configuration;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        




        #region ControllerBaseProperties



        // Controls wether the model is stored in viewstate.
        // By default, model is stored in viewstate if parameters dictate it (CallbackStorage MVC Settings for actions and/or storing model between requests on site). Therefore, you should
        // usually leave this value as default. However, you might want to turn it off in instances where an action needs to manually turn off the
        // storing of the model i.e. make it always stateless. In that case, it can happen that the same controller handles both stateful and stateless
        // execution scenarios and therefore you can,depending on the url of the request, use this property to turn the model storing on and off.
        // This has the added benefit that the model is not required to be intialized or loaded from viewstate if it is not used, so it is not a bad idea in some cases to turn this off.
        // For example, you might have to turn this off for controllers that require highsecurity - in those cases the model cant ever be stored in session/staticstorage
        #endregion
        
        #region AdvancedSearchAjax

        /// <summary>
        /// Helper method for container actions that resolves all bound action arguments into bound fields (fields with the _ prefix).
        /// This is used because when controller is executing, if no controls were clicked, the _field(s) contain the data necessary to reconstruct state.
        /// IMPORTANT: This method should only be used by actions that should initialize state (container actions), while the rest of the actions will deserialize state from _fields.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Every field is copied as is, so a null bound field overwrites the model value with
            // null. Only container actions should call this.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(System.Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            // The bound fields are assigned before ProcessFolderBoundArguments runs, so an
            // override of that method can read them.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            
            _folderFolderCode = folderCode;
            
            // With ModelStorageEnabled returning true here, this branch always runs and the block
            // below is skipped. Only a derived class that overrides it to false reaches the
            // stateless initialization path.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            if ((!ModelStorageEnabled) && (Model == null))
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel(false, ProcessFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
            }

            // Stays empty for an Ajax request that fails the credit or before-action check. In
            // that case the only output is the message added to the panel.
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("OperationTypeManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                   result = FolderInternal();
                   ExecuteAfterActionMetaAction("Folder");
                   // The view is credited only after a successful action. The key joins ScreenCode
                   // and the action, e.g.
                   // "Community.Operations.OperationTypeManagement.OperationTypeManagement.Folder".
                   if (this.IsActionSuccesful())
                   {
                      CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagement.Folder","OperationTypeManagement", "Community");
                   }

                }
                else
                {
                   AddExecuteBeforeActionFailedMessage("Folder");
                   // A non-Ajax request re-renders the whole view so the added message is
                   // displayed. Elements must be initialized before View is built.
                   if (!Request.IsAjaxRequest())
                   {
                        InitializeElements();
                        result = View(ViewName, Model);
                   }
                   
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The parameterless form uses the Default perspective and passes null for the folder name
        /// and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(OperationTypeManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Helper method for container actions that resolves all bound action arguments into bound fields (fields with the _ prefix).
        /// This is used because when controller is executing, if no controls were clicked, the _field(s) contain the data necessary to reconstruct state.
        /// IMPORTANT: This method should only be used by actions that should initialize state (container actions), while the rest of the actions will deserialize state from _fields.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(System.Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            // The same sequence as Folder, with its own bound fields, credit key and meta-action
            // name.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            
            _deleteFolderFolderCode = folderCode;
            
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            if ((!ModelStorageEnabled) && (Model == null))
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel(false, ProcessDeleteFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
            }

            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("OperationTypeManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                   result = DeleteFolderInternal();
                   ExecuteAfterActionMetaAction("DeleteFolder");
                   if (this.IsActionSuccesful())
                   {
                      // Credited under
                      // "Community.Operations.OperationTypeManagement.OperationTypeManagement.DeleteFolder", only
                      // when the action succeeded.
                      CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagement.DeleteFolder","OperationTypeManagement", "Community");
                   }

                }
                else
                {
                   AddExecuteBeforeActionFailedMessage("DeleteFolder");
                   if (!Request.IsAjaxRequest())
                   {
                        InitializeElements();
                        result = View(ViewName, Model);
                   }
                   
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        public ActionResult DeleteFolder()
        {
            return DeleteFolder(OperationTypeManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Helper method for container actions that resolves all bound action arguments into bound fields (fields with the _ prefix).
        /// This is used because when controller is executing, if no controls were clicked, the _field(s) contain the data necessary to reconstruct state.
        /// IMPORTANT: This method should only be used by actions that should initialize state (container actions), while the rest of the actions will deserialize state from _fields.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        /// <summary>
        /// The model is initialized before the elements that read it. Title fields are cleaned
        /// afterwards so a fresh page shows no search titles.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {

            InitModel();

            InitializeElements();
            CleanUpTitleFields();

            return View(ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {

            // A new quick search always starts at the first page. With DefaultGridPageSize set to
            // 20, the grid shows rows 1 to 20.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize app setting is missing or not a whole
            // number.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // When validation fails, nothing is searched or rewritten. Only the warning with the
            // configured minimum character count reaches the client.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            
            PerformSearch(false);

            InitializeFieldsPartial();
            // Page 0 matches the PageNumber reset above.
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends to the text the span holds at this point. For a span reading "Search" and
            // words abc, the result is "Search 'abc' (". The advanced title is blanked so only one
            // title shows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");

            // The search widget is updated before the fields partial is written, so the output
            // carries the current widget state.
            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {

            // Same flow as the quick search, but the advanced parameters stay visible and only the
            // quick title is cleared.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            
            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {

            // Requires DisplayAdvancedParams to hold a value. Negating null stays null, and
            // reading .Value on the next lines would then throw.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            // The widget field is set up by this call, so it must run before ShowAdvancedSearch is
            // assigned.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();

            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {

            // Changing the paging style always returns to the first page.
            Model.PageNumber.Value = 0;
            // Toggles between styles 0 and 1. Any other value, including null, becomes 0.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            } 
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was set just above, so reading .Value here cannot meet null.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {

            // With ModelStorageEnabled true, the criteria are always replaced by a fresh instance.
            // The null check only matters when storage is disabled.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new OperationTypeSearchQueryParametersModel();
            }
            ResetManagement(false);

            return new EmptyResult();
        }
        #endregion
    }
}
