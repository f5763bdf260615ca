/*
 * Handles folder deletion and the search, paging and saved-search actions of a procedure instance
 * management screen. DeleteFolder stores its arguments in fields, then restores or builds the
 * Model. It runs DeleteFolderInternal only after a credits check and a before-action hook both
 * pass; otherwise it adds a message and, for non-Ajax requests, renders the full view. The virtual
 * *Internal methods change the shared Model, refresh grid or widget elements and write partial
 * output straight to the response, so most of them return EmptyResult. SaveSearchAjaxInternal
 * turns the popup's folder plus the current URL arguments into a persisted saved-search folder and
 * re-renders the folder widgets.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Node;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers.ValueListProvider;
using Fenlalio.CommonLibrary.MvcLib.Components.CommonLibrary.Components.SearchWidget;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Custom;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Final;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVC;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Templates.Models;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.Services.Contracts.Reports;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Results.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.XmlConfiguration.DynamicField;
using Fenlalio.CommonLibrary.Credits.DataContracts;

// GENERATOR DO NOT MODIFY CODE BELOW THIS LINE [ProcedureProfileInstanceManagementControllerGeneratedNamespaceCodeEntryPoint] 
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

using Fenlalio.CommonLibrary.MetaModels.Http;
using Fenlalio.CommonLibrary.Credits.Managers;
using Fenlalio.CommonLibrary.Credits.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
	{   
        /// <summary>
        /// Both POST and GET reach this action, so the folder arguments may come from the form or
        /// from the query string.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
	    public ActionResult DeleteFolder(ProcedureProfileInstanceManagementPerspectiveEnum? perspective, String folderName, String folderCode)
        {     
            // These fields must be set before the bound-arguments hook and DeleteFolderInternal
            // run, because both of them read the values from here and not from parameters.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;            
            // With model storage on, the hook and the context URL update run before any credit or
            // hook check, using the stored Model as it stands.
            if(ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
             
            // With storage off and no Model yet, the Model is built without default values, and
            // the hook is passed as the setter so bound arguments are applied during
            // initialization.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(initializeDefaultValues: false, boundArgumentsSetter: ProcessDeleteFolderBoundArguments);
                
                // The page title comes from the screen's label sentence, and the literal text is
                // used when no label is defined.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Procurement Procedure Instance Management")); 
            }
            // Starts as EmptyResult, so an Ajax request that fails a gate returns no content and
            // only the queued message.
            ActionResult result = new EmptyResult();
            // The credit key is the screen-independent action name, while the credit charge below
            // prefixes it with ScreenCode.
            if (HasCreditsToPerformAction(@"ProcedureProfileInstanceManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction(@"DeleteFolder"))
                {
                   // The after-action hook runs whatever DeleteFolderInternal returned, but
                   // credits are recorded only when IsActionSuccesful reports success.
                   result = DeleteFolderInternal();  
                   ExecuteAfterActionMetaAction(@"DeleteFolder");

                   if (IsActionSuccesful())
                   {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ProcedureProfileInstanceManagement.DeleteFolder", @"ProcedureProfileInstanceManagement", @"BusinessLine");
                   }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage(@"DeleteFolder");
                    // Only full-page requests need the elements initialized and the whole view
                    // rendered to show the failure message.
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
        } // DeleteFolder

	    /// <summary>
	    /// Parameterless overload: uses the Default perspective and null folder name and code, so
	    /// any deletion target must come from the stored Model or from the hook.
	    /// </summary>
	    public ActionResult DeleteFolder()
        {
            return DeleteFolder(ProcedureProfileInstanceManagementPerspectiveEnum.Default, null, null);
        } // DeleteFolder

        /// <summary>
        /// We can put here custom logic or custom actions before execution of DeleteFolder operation,
        /// DeleteFolder( ... ) method is auto-generated and contains DeleteFolderInternal() method call which actually executes action
        /// This method if defined is called after model was filled with all required parameters but code for executing actions is yet to be executed.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments() { } // ProcessDeleteFolderBoundArguments

        /// <summary>
        /// Entry point of Index, to be used in overrides
        /// with preffix of class name and suffix Internal
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Order matters: the model is initialized before the elements that read it, and title
            // fields are cleaned before the view renders.
            InitModel ( );
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        } // IndexInternal

        /// <summary>
        /// Entry point of QuickSearchAjax, to be used in overrides
        /// with preffix of class name and suffix Internal
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Quick search always closes the advanced parameters panel, whatever state it was in
            // before.
            Model.DisplayAdvancedParams.Value = false;

            // Paging restarts at the first page. For example, with DefaultGridPageSize set to 20,
            // rows 1 to 20 are requested. int.Parse throws if the setting is missing or not
            // numeric.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // On failed validation the user only gets a warning that shows the configured minimum
            // character count, and no search runs.
            if (ValidateSearchModel() == false)
            {
                AddMessageToPanel(global::Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                                  string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The criteria are not saved in session, so a later page load does not replay this
            // search.
            PerformSearch(saveSearchInSession: false);

            // The fields partial is initialized before the grid is refreshed at page 0, the same
            // page set above.
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper(); // reset advanced search text so it always has to be new!
            // Appends the searched words in quotes and an open parenthesis to the existing title.
            // For example, "Quick search" with words "pump" becomes "Quick search 'pump' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + @" '" + Model.SearchCriteria.Value.AllWords2Search + @"' (");

            // The widget is updated before the fields partial is written to the response, and
            // nothing further is returned.
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        } // QuickSearchAjaxInternal

        /// <summary>
        /// Entry point of AdvancedSearchAjax, to be used in overrides
        /// with preffix of class name and suffix Internal
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same steps as quick search, except that the advanced panel is forced open.
            Model.DisplayAdvancedParams.Value = true;

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (ValidateSearchModel() == false)
            {
                AddMessageToPanel(global::Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                                  string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(saveSearchInSession: false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(); // reset quick search text so it always has to be new!

            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        } // AdvancedSearchAjaxInternal

        /// <summary>
        /// Entry point of ToggleAdvancedSearch, to be used in overrides
        /// with preffix of class name and suffix Internal
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the stored flag, so repeated toggles alternate between the simple and advanced
            // search forms.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;

            // The widget element is rebuilt first so that the ShowAdvancedSearch value set next is
            // not overwritten by initialization. Only the widget is then written out.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();
            return new EmptyResult();
        } // ToggleAdvancedSearchInternal

        /// <summary>
        /// Entry point of ChangePagingStyle, to be used in overrides
        /// with preffix of class name and suffix Internal
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Any change of paging style goes back to the first page.
            Model.PageNumber.Value = 0;
            // Only a stored value of exactly 0 becomes 1; every other value, null or 1 included,
            // becomes 0. Trace: null gives 0, 0 gives 1, 1 gives 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }


            // Refreshes the grid at the page just reset, so it always redraws page 0 in the new
            // style.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        } // ChangePagingStyleInternal

        /// <summary>
        /// Entry point of ResetSearchAjax, to be used in overrides
        /// with preffix of class name and suffix Internal
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Criteria are replaced when missing or when model storage is on; otherwise the
            // existing criteria object is kept and handed to ResetManagement.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new ProcedureProfileInstanceIndexedSearchQueryParametersModel();
            }
            ResetManagement(false);

            return new EmptyResult();
        } // ResetSearchAjaxInternal

        /// <summary>
        /// Entry point of SaveSearchAjax, to be used in overrides
        /// with preffix of class name and suffix Internal
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder being saved comes from the popup model registered under
            // SaveSearchAjaxPopupModelKey, not from the request arguments.
            FolderEditModel editModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            FolderModel savedSearchFolder = editModel.NewFolder.Value;
                    
            // User-owned folders take the current user's code, and company-owned folders take the
            // current company code. Any other owner type keeps the OwnerCode the popup supplied.
            switch(savedSearchFolder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                savedSearchFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                break;
                case OwnerTypeDataContract.Company:
                savedSearchFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                break;
            }

            // A fresh GUID on each save means two saves with the same name produce two distinct
            // folders.
            savedSearchFolder.FolderCode.Value = System.Guid.NewGuid().ToString();
            savedSearchFolder.ScreenCode.Value = ScreenCode;
            savedSearchFolder.FolderType.Value = FolderTypeDataContract.SavedSearch;
            // When no label was entered, the folder name is used as its label.
            savedSearchFolder.Label.Value = savedSearchFolder.Label.HasValue ? savedSearchFolder.Label.Value : savedSearchFolder.Name.Value;
            
            // The search is captured as the arguments of the current context URL. Each value must
            // be a StringValueWrapper, or the cast below throws; if no arguments are returned, the
            // folder gets no Arguments node.
            var arguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if(arguments != null)
            {
                savedSearchFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach(var argument in arguments)
                {
                    FolderArgumentModel arg = new FolderArgumentModel();
                    arg.Name.Value = argument.Name;
                    arg.Value.Value = ((StringValueWrapper)argument.Value).Value;

                    FolderArgumentModelValueNode argNode = new FolderArgumentModelValueNode(arg);
                    savedSearchFolder.Arguments.Value.AddChildNode(argNode);
                }                
            }

            // The folder is persisted before the success message and widget refresh, so a failing
            // Persist leaves the panels unchanged.
            savedSearchFolder.Persist();
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), savedSearchFolder.Name.Value));
            
            // Refresh folder boxes
            InitializeFolderWidgets();
            // ExtraFolders is created on first use; the new folder is appended and AddExtraFolders
            // then rebuilds the folder boxes from the list.
            if(!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(savedSearchFolder));
            AddExtraFolders();

            // Render page parts
             using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Both folder elements are rendered directly into the response writer, which is
                // why the action returns EmptyResult instead of a view.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(output);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(output);
            }
            return new EmptyResult();
        } // SaveSearchAjaxInternal
    } // ProcedureProfileInstanceManagementControllerGenerated
} // namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated

// GENERATOR DO NOT MODIFY CODE ABOVE THIS LINE [ProcedureProfileInstanceManagementControllerGeneratedNamespaceCodeEntryPoint] 
