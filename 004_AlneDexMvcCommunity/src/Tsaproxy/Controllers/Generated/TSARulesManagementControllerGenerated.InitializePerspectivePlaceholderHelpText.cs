/*
 * Serves the rules management screen's Index and PDF-print actions and prepares its view model.
 * Index copies its query arguments into fields and then builds the model: a fresh one on every
 * request when model storage is enabled, otherwise only when none exists. It applies those
 * arguments through ProcessIndexBoundArguments and then fills any remaining gaps with
 * SetModelDefaultValues. Both actions pass the same gate: a credit check, a before-action meta
 * step that can veto, the internal action, an after-action step, and a credit charge only on
 * success. Two lookups supply per-perspective placeholder help text and tooltips, and
 * CleanElements drops every cached page element reference.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{    
    #region Using Directives

    using System;
    using System.Web.Mvc;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.Ajax;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Services;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web.UI;

    #endregion

    #region Using Directives For Model Config

    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    
    #endregion

    #region Using Directives For Services


        
    #endregion

    #region Using Directives For Enums


        
    #endregion
    
    /// <summary>
    /// Generated controller class for TSARulesManagement.
    /// </summary>
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<TSARulesManagementModel>
    {
        /// <summary>
        /// Places perspective-specific values in the placeholders dictionary using the specified key.
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The value associated with the key.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Stays null for any key other than "GridTitle" and for any perspective not listed
            // below, so callers get null rather than text when nothing matches.
            IValueWrapper<string> toReturn = null;
            // Reads the perspective from Model, so Model must already exist. Each of the four
            // listed perspectives answers only the "GridTitle" key, and all four wrap the same
            // literal text.
            switch (Model.CurrentPerspective)
            {
                case TSARulesManagementPerspectiveEnum.LastModified:
                    // The key match uses string ==, which is ordinal and case-sensitive, so a key
                    // such as "gridtitle" falls through and the method returns null.
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("".ToString());
                    }
                    break;
                case TSARulesManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("".ToString());
                    }
                    break;
                case TSARulesManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("".ToString());
                    }
                    break;
                case TSARulesManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("".ToString());
                    }
                    break;                
            }
            // A new wrapper is created on every matching call, so no two callers share one
            // instance.
            return toReturn;
        }

        /// <summary>
        /// Places perspective-specific values in the placeholder tooltips dictionary using the specified key.
        /// </summary>
        /// <param name="key">The key to lookup.</param>
        /// <returns>The value associated with the key.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same lookup shape as the help-text method, but for tooltips: the result is null
            // unless the key is exactly "GridTitle" and the perspective is one of the four cases.
            IValueWrapper<string> toReturn = null;
            switch (Model.CurrentPerspective)
            {
                case TSARulesManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("".ToString());
                    }
                    break;
                case TSARulesManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("".ToString());
                    }
                    break;
                case TSARulesManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("".ToString());
                    }
                    break;
                case TSARulesManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("".ToString());
                    }
                    break;
            }
            return toReturn;
        }

        /// <summary>
        /// Sets every cached page element field back to null, from the main form down through the
        /// table rows, search widget inputs, buttons, links, and the option, folder and tool boxes.
        /// After it runs, any code reading these fields sees null until they are assigned again. A
        /// field left out of this list keeps its old reference.
        /// </summary>
        protected virtual void CleanElements()
        {                        
            _frmMainForm = null;            
            _tblMainTable = null;                               
            _tblMainTableTrRowTop = null;                                                       
            _tblMainTableTrRowTopTdCell1 = null;                                                       
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;                                                       
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTSARuleTopButton = null;                                                       
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;                                                       
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;                                                       
            _tblMainTableTrRowMiddle = null;                                                       
            _tblMainTableTrRowMiddleTdCell1 = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblForm = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;                                                       
            _txtAllWords2Search = null;            
            _txtAllWords2SearchAdvanced = null;            
            _txtName = null;            
            _txtProvider = null;            
            _txtEventUniqueId = null;            
            _btnGoButton = null;            
            _btnSearchButton = null;            
            _lnkCollapseFields = null;            
            _lnkAdvancedSearch = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;                                                       
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;                                                       
            _tblMainTableTrRowBottom = null;                                                       
            _tblMainTableTrRowBottomTdCell1 = null;                                                       
            _tblMainTableTrRowBottomTdCell1TblForm = null;                                                       
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;                                                       
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;                                                       
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;                                                       
            _lnkCreateTSARuleBoxLink = null;            
            _lnkActivateBoxLink = null;            
            _lnkDeactivateBoxLink = null;            
            _lnkDeleteBoxLink = null;            
            _lnkPrintBoxLink = null;                                                       
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;                                                       
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;                                                       
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;                                                       
            _lnkLastModifiedPerspectiveBoxLink = null;            
            _lnkAllPerspectiveBoxLink = null;            
            _lnkActivePerspectiveBoxLink = null;            
            _lnkInactivePerspectiveBoxLink = null;                                                       
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;                                                       
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;                                                       
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;                                   
        }
        /// <summary>
        /// Sets default values to the model (attributes, containers). 
        /// Is called from index and view methods before performing INIT action. This method should not be used in conjuction with controller-model storage functionality.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each block fills a setting only when it has no value yet. Values already placed on
            // the model, such as those applied by ProcessIndexBoundArguments during Index, are
            // kept.
            if(!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            if(!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            if(!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            if(!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if(!Model.StartIndex.HasValue)
            {
                // Row indexes count from 1 here, and EndIndex defaults to the configured page
                // size, so with a setting of 25 the first page spans rows 1 to 25.
                Model.StartIndex.Value = 1;
            }
            if(!Model.EndIndex.HasValue)
            {
                // int.Parse throws ArgumentNullException when the DefaultGridPageSize app setting
                // is missing and FormatException when it is not a whole number, so the setting
                // must exist for the defaults to be applied.
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if(!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // Dereferences SearchCriteria.Value, so InitializeModelAttributes must have assigned
            // it first. The default sort is chosen from the current perspective's name, which is
            // why the perspective has to be settled before this method runs.
            if(!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        
        /// <summary>
        /// Initializes the attributes of the view model structure.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces any earlier search criteria and result trees with new objects, so calling
            // this on an existing model discards its search state.
            Model.SearchCriteria.Value = new TSARuleIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();                        
            // Each new node gets InitializeChildNodes right after creation and before anything
            // else touches it; the columns tree below follows the same two steps.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();                        
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }                
        
        #region System Auto Generated Actions        
        /// <summary>
        /// Prints the PDF report. (Auto generated).
        /// </summary>
        /// <param name="frmData">The viewmodel as a FormCollection.</param>
        /// <returns>ActionResult object.</returns>        
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // With model storage enabled, the model is expected to be present already. Otherwise a
            // missing model is built here with false and null arguments, unlike Index, which
            // passes true and its argument callback; this happens before the posted form is
            // applied.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            
            // Posted form values are copied onto the model's value nodes before any check, so even
            // a request refused for credits renders the view with the submitted values.
            this.UpdateValueNodes(frmData);            
            MainFormUpdateReferenceDataVersionNorm();
            // Stays an EmptyResult when an Ajax request is refused, so Ajax callers get no view
            // body and only the added message records the refusal.
            ActionResult actionResult = new EmptyResult();            
            // The credit check comes first; the before-action step, the print itself and the
            // charge run only when it passes.
            if(HasCreditsToPerformAction("TSARulesManagement.PrintPDF"))
            {
				// The before-action step can veto the print; when it returns false, neither
				// PrintPDFInternal nor the after-action step runs.
				if(ExecuteBeforeActionMetaAction("PrintPDF"))
				{
                    actionResult = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only after the after-action step, only if the action
                    // reports success, and under the key ScreenCode followed by
                    // ".TSARulesManagement.PrintPDF".
                    if(IsActionSuccesful())
                    {                
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSARulesManagement.PrintPDF", "TSARulesManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Non-Ajax requests get the page elements initialized and the full view
                    // returned alongside the failure message.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();                    
                        actionResult = View(ViewName, Model);                                        
                    }
                }
            }
            else
            {
                // Same fallback as the veto branch: a message, then the full view for non-Ajax
                // requests and an EmptyResult for Ajax ones.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
					actionResult = View(ViewName, Model);
                }
            }
            
            return actionResult;
        }
        
        /// <summary>
        /// Contains the functionality for printing the report.
        /// This method is virtual, so developers can override it in the TSARulesManagementController.
        /// </summary>
        /// <param name="frmData">The FormCollection as a result from the previous action.</param>
        /// <returns>ActionResult object.</returns>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // Page elements are initialized before the view is returned, giving the same page view
            // that a failed check would produce unless a derived controller overrides this.
            InitializeElements();                        
            return View(ViewName, Model);            
        }                
        
        #endregion
        

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }
        private void MainFormExtensibleAttributesUpdate()
        {
            
        }
        /// <summary>
        /// Reads _currentPerspective, so that field must be assigned before this runs; Index
        /// assigns it, defaulting to LastModified when absent, ahead of calling InitializeModel.
        /// </summary>
        protected override TSARulesManagementModel CreateModel()
        {
            return new TSARulesManagementModel(TSARulesManagementInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Returns the default view of the application.
        /// </summary>
        /// <param name="perspective">The perspective of the search.</param>
        /// <param name="allWords2Search">Input of the simple search.</param>
        /// <param name="pageNumber">The current page number.</param>
        /// <param name="startIdx">The first row of the searched page.</param>
        /// <param name="endIdx">The last row of the searched page.</param>
        /// <param name="currentPagingStyle">The page size utilized for the searches.</param>
        /// <param name="displayAdvancedParams">Identifies whether the advanced parameters have been displayed.</param>
        /// <param name="orderParam">Identifies the field to be used for ordering the search results.</param>
        /// <param name="searchExecuted">Determines if search has been executed previously.</param>
        /// <param name="name">Name Search Parameter.</param>
        /// <param name="provider">Provider Search Parameter.</param>
        /// <param name="eventUniqueId">EventUniqueId Search Parameter.</param>
        /// <returns>The default view of the application.</returns>        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(TSARulesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSARuleIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string provider, string eventUniqueId)
        {
                                    
            // The arguments are held in fields because ProcessIndexBoundArguments takes no
            // parameters and is handed to InitializeModel as a callback, so fields are the only
            // place it can read them from.
            _currentPerspective = perspective;
            
            _indexAllWords2Search = allWords2Search;
            
            _indexPageNumber = pageNumber;
            
            _indexStartIdx = startIdx;
            
            _indexEndIdx = endIdx;
            
            _indexCurrentPagingStyle = currentPagingStyle;
            
            _indexDisplayAdvancedParams = displayAdvancedParams;
            
            _indexOrderParam = orderParam;
            
            _indexSearchExecuted = searchExecuted;
            
            _indexName = name;
            
            _indexProvider = provider;
            
            _indexEventUniqueId = eventUniqueId;
            
            // With model storage enabled, a new model replaces any stored one on every Index
            // request.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective becomes LastModified for the new model, while the
                // _currentPerspective field itself stays null on this path.
                Model = new TSARulesManagementModel(TSARulesManagementInitActionEnum.Index, new TSARulesManagementPerspectiveEnum?(_currentPerspective.HasValue ? ((TSARulesManagementPerspectiveEnum) _currentPerspective) : TSARulesManagementPerspectiveEnum.LastModified));
                AfterModelInstanciation();
                // The order matters: attributes come first so SearchCriteria exists, then the
                // query arguments, then defaults that only fill what the arguments left unset,
                // including a sort order that depends on the perspective.
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
                
            // Without storage, the model is built only if none exists yet, so a model already
            // present keeps its state and the arguments above are not applied to it here.
            if(!ModelStorageEnabled && Model == null)
            {                        
                // The field is defaulted, rather than only a local value, because CreateModel
                // reads _currentPerspective.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = TSARulesManagementPerspectiveEnum.LastModified;
                }
                                
                InitializeModel(true, ProcessIndexBoundArguments, null, null);  
                // The page title is looked up as a screen label sentence for the current screen
                // code, replacing whatever CurrentPageName held.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Time Stamping Rules"));            
            }
                
            ActionResult actionResult = new EmptyResult();
            // Same gate as PrintPDF: credit check, vetoable before-action step, IndexInternal,
            // after-action step, and a charge under ScreenCode plus ".TSARulesManagement.Index"
            // only on success.
            if(HasCreditsToPerformAction("TSARulesManagement.Index"))
            {
				if(ExecuteBeforeActionMetaAction("Index"))
				{				
                    actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if(IsActionSuccesful())
                    {                
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSARulesManagement.Index", "TSARulesManagement", "Community");
                    }
                 }
                 else
                {
                    // On a veto or insufficient credits, non-Ajax requests get the full view with
                    // the message and Ajax requests get an EmptyResult.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            
            return actionResult;
        }
        
        /// <summary>
        /// Returns the default view of the application.
        /// </summary>
        /// <returns>The default view of the application.</returns>
        public ActionResult Index()
        {
            // Forwards LastModified with every other argument null, so the page opens like an
            // Index request that carries only that perspective.
            return Index(TSARulesManagementPerspectiveEnum.LastModified, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(TSARuleIndexedSearchOrderParamDataContract?), default(bool?), null, null, null);
        }

        /// <summary>
        /// Copies the stored Index arguments onto the model. Index calls it directly on the storage
        /// path and passes it to InitializeModel as a callback otherwise.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            //apply perspective value from the input parameters
            if(_givenPerspective.HasValue)
            {
                // The perspective is overwritten only from _givenPerspective, and only when that
                // has a value; otherwise the perspective chosen at model creation stays.
                Model.CurrentPerspective = _givenPerspective.Value;
            }       
            
            // Every search field is assigned even when its argument is null, so values from
            // earlier setup are replaced. On the storage path, SetModelDefaultValues runs
            // afterwards and fills the settings it checks if they are still unset.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _indexName;
            Model.SearchCriteria.Value.Provider.Value = _indexProvider;
            Model.SearchCriteria.Value.EventUniqueId.Value = _indexEventUniqueId;
        }
    }
}
