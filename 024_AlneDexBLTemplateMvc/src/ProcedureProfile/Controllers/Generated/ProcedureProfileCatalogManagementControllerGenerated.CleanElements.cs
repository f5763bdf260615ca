using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{ 
    /// <summary>
    /// Class that represents the generated base controller for the ProcedureProfileCatalogManagement controller
    /// </summary>
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel> 
    {
        
        /// <summary>
        /// CleanElements() method - cleans all elements on the screen
        /// </summary>
        protected virtual void CleanElements()
        {
            // Cleaning all UI elements
            // Main Form: 
            this._frmMainForm = null;
            // Every element reference is set to null so a later InitializeElements starts from
            // scratch and no element from a previous render is reused.
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtName = null;
            this._selState = null;
            this._txtCatalogVersion = null;
            this._txtDocumentsCatalogVersion = null;
            this._dtmbCreateDateFrom = null;
            this._dtmbCreateDateTo = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._lnkCreateBoxLink = null;
            this._lnkActivateBoxLink = null;
            this._lnkInactivateBoxLink = null;
            this._lnkReactivateBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedProcedureProfileCatalogsPerspectiveBoxLink = null;
            this._lnkAllProcedureProfileCatalogsPerspectiveBoxLink = null;
            this._lnkActivePerspectiveBoxLink = null;
            this._lnkDraftPerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        /// <summary>
        /// SetModelDefaultValues() method - assigns default values to attributes from the Marketplace where default values where defined
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Set Model Default Values from the PDD
			// Assigning default value to CustomSearchMode attribute
            if (!this.Model.CustomSearchMode.HasValue)
            {
                // Each default below is applied only when the attribute has no value, so values
                // already bound from the request or restored from storage are kept.
                this.Model.CustomSearchMode.Value = false;
            }
            
			// Assigning default value to CurrentPagingStyle attribute
            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            
			// Assigning default value to SearchExecuted attribute
            if (!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = false;
            }
            
			// Assigning default value to DisplayAdvancedParams attribute
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            
			// Assigning default value to StartIndex attribute
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            
			// Assigning default value to EndIndex attribute
            if (!this.Model.EndIndex.HasValue)
            {
                // EndIndex comes from the DefaultGridPageSize app setting. int.Parse throws if the
                // setting is missing or not an integer, so this setting must exist for the screen
                // to load. For example, with a setting of 20 and StartIndex 1 the first page
                // covers rows 1 to 20.
                this.Model.EndIndex.Value = int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
			// Assigning default value to PageNumber attribute
            if (!this.Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
            
			// Assigning default value to OrderParam attribute
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // The default sort order depends on the current perspective, so switching
                // perspective without a bound order parameter changes the sort.
                this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
            }
            
        }
        
        /// <summary>
        /// InitializeModelAttributes() method - method that initializes some attributes from the model
        /// </summary>
        protected override void InitializeModelAttributes()
        {
			// Initializing the instance of  ProcedureProfileCatalogIndexedSearchQueryParameters with a new instance
            this.Model.SearchCriteria.Value = new global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryParametersModel();
            
            // Initializing the CustomQueryResult attribute of the MVC model
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // Child nodes are initialized right after creating the root so later code can add
            // result rows without a null check.
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            // Initializing the CustomQueryColumns attribute of the MVC model
            this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        /// <summary>
        /// PrintPDF() action that prints the profile in PDF format
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage the model may not exist yet on a POST, so it is built here
            // before form data is applied to it.
            if (!base.ModelStorageEnabled && (this.Model == null))
            {
                this.InitializeModel();
            }
			// Form values are copied onto the model before the credit check, so even a refused
			// request renders the view with what the user entered.
			UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback when an Ajax request is refused, because no view is
            // rendered then.
            ActionResult printPDFResult = new EmptyResult();
            // Checking if the User has the required amount of credits to perform the Action, or if Action Requires no credits
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogManagement.PrintPDF"))
            {
                // Checking if the ExecuteBeforeActionMetaAction was successful
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
                    //Call Internal method which is intended to be overriden in subclass
                    printPDFResult = this.PrintPDFInternal(frmData);

                    // Executing the after action meta action
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // if there were no exceptions
                    if (this.IsActionSuccesful())
                    {
                        //Debitating user credits, applying default debitation rule indicated by the screen helper
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagement.PrintPDF", "ProcedureProfileCatalogManagement", "BusinessLine");
                    }
                }
                else 
                {
                    // On a failed before-action step the internal action and credit debit are both
                    // skipped; only the message is added.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Ajax callers get the EmptyResult and the message; full page requests get the
                    // screen re-rendered with the current model.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements must be initialized before rendering the view because
                        // CleanElements may have left them null.
                        this.InitializeElements();
                        printPDFResult = this.View(ViewName, this.Model);
                    }
                }
            }
            else 
            {
                // No action runs and no credits are debited when the user lacks credits.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    printPDFResult = this.View(ViewName, this.Model);
                }
            }
            return printPDFResult;
        }
        /// <summary>
        /// PrintPDFInternal(FormCollection frmData) - Default implementation intended to be overriden in subclass
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The default implementation renders the normal screen view; a subclass overrides this
            // to produce the PDF.
            this.InitializeElements();
            return this.View(ViewName, this.Model);
        }
        /// <summary>
        /// FillModelWithMainFormFormData(FormCollection) - Method that fills the model with the Main Form data
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        /// <summary>
        /// MainFormUpdateReferenceDataVersionNorm() - Method that updates Reference Data Version Norm on Main Form commit
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// MainFormExtensibleAttributesUpdate() -Method that updates all extensible attributes on the screen fields bound to the extensible attribute panel
        /// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
        /// <summary>
        /// CreateModel() - Method that creates the model for the MVC Controller
        /// </summary>
		protected override AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel CreateModel()
        {
			// Instanciating ProcedureProfileCatalogManagementModel to create model for controller
            return new global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Index() method - Default action mapping for the GET request for the Index page
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]        
        public ActionResult Index([FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.CURRENT_PERSPECTIVE)]AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum? perspective, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.FULL_SEARCH_PATTERN)]string allWords2Search, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.PAGE_NUMBER_BINDING)]int? pageNumber, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.START_IDX_BINDING)]long? startIdx, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.END_IDX_BINDING)]long? endIdx, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.CURRENT_PAGING_STYLE_BINDING)]int? currentPagingStyle, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.DISPLAY_ADVANCED_PARAMS_BINDING)]bool? displayAdvancedParams, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.ORDER_PARAM_BINDING)]AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.SEARCH_EXECUTED_BINDING)]bool? searchExecuted, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.NAME_BINDING)]string name, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.STATE_BINDING)]AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.CATALOG_VERSION_BINDING)]int? catalogVersion, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.DOCUMENTS_CATALOG_VERSION_BINDING)]int? documentsCatalogVersion,
                                                [FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.CREATE_DATE_FROM_BINDING)]string createDateFrom, 
												[FromBindingParameters(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.BindingParameters.IndexBoundParameters.CREATE_DATE_TO_BINDING)]string createDateTo) 
        {
            // Initialize Model without GET action bound parameters in the constructor, just with Index's default parameters
            this._currentPerspective = perspective;
            // Bound values are stored in fields first because the model is not yet created;
            // ProcessIndexBoundArguments copies them onto the model later.
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexName = name;
            this._indexState = state;
            this._indexCatalogVersion = catalogVersion;
            this._indexDocumentsCatalogVersion = documentsCatalogVersion;
            // An unparseable or empty date string leaves the filter null instead of raising an
            // error, so a bad date simply drops that filter. DateTime.TryParse uses the current
            // culture, so the accepted date format depends on it.
            DateTime createDateFromTemp;
            if (DateTime.TryParse(createDateFrom, out createDateFromTemp))
            {
                this._indexCreateDateFrom = createDateFromTemp;
            }
            else
            {
                this._indexCreateDateFrom = null;
            }
            
            DateTime createDateToTemp;
            if (DateTime.TryParse(createDateTo, out createDateToTemp))
            {
                this._indexCreateDateTo = createDateToTemp;
            }
            else
            {
                this._indexCreateDateTo = null;
            }
            
            if (base.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // Perspective falls back to LastModifiedProcedureProfileCatalogs when the request
                // gives none, so a missing or unbound perspective still yields a model with a
                // defined view.
                this.Model = new AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementInitActionEnum.Index, ((this._currentPerspective.HasValue) ? (AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum)this._currentPerspective.Value : AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs));
                this.AfterModelInstanciation();
                // Resetting all externally modifiable attributes to empty or to the default values
                this.InitializeModelAttributes();
                // Procesing all Index action bound Gold Model Attribute bindings
                this.ProcessIndexBoundArguments();
                // SetModelDefaultValues reads SearchCriteria.Value.OrderParam, so it must run
                // after InitializeModelAttributes has created SearchCriteria; called earlier,
                // SearchCriteria.Value would not yet hold a new instance.
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            // When model storage is enabled the branch above has already built the model, so this
            // block only runs when storage is off and no model exists yet for this request.
            if (!base.ModelStorageEnabled && (this.Model == null))
            {
                // Instanciate the Model for the first time
                // We need to initialize the _currentPerspective attribute and pass it to the InitializeModel method so it can be
                // taken into consideration when the Model is being created
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs;
                }
                
                // ProcessIndexBoundArguments is passed as a callback so the request arguments are
                // applied inside model initialization rather than after it.
                this.InitializeModel(true, new Action(ProcessIndexBoundArguments));
                // Current Screen/view page title retrieval
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Procedure Catalog Management"));
            }

			
            // Same credit and meta-action sequence as PrintPDF: credits are checked first, the
            // action runs only if the before-action step succeeds, and credits are debited only
            // when the action completed without errors.
            ActionResult indexResult = new EmptyResult();
            // Checking if the User has the required amount of credits to perform the Action, or if Action Requires no credits
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogManagement.Index"))
            {
                // Checking if the ExecuteBeforeActionMetaAction was successful
                if (ExecuteBeforeActionMetaAction("Index"))
				{
                    //Call Internal method which is intended to be overriden in subclass
                    indexResult = this.IndexInternal();

                    // Executing the after action meta action
                    ExecuteAfterActionMetaAction("Index");
                    // if there were no exceptions
                    if (this.IsActionSuccesful())
                    {
                        //Debitating user credits, applying default debitation rule indicated by the screen helper
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureProfileCatalogManagement.Index"), "ProcedureProfileCatalogManagement", "BusinessLine");
                    }
                }
                else 
                {
                    // On failure neither IndexInternal nor the debit runs.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        indexResult = this.View(ViewName, this.Model);
                    }
                }
            }
            else 
            {
                // The model has already been built above, so the refused page still shows the
                // current search state.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    indexResult = this.View(ViewName, this.Model);
                }
            }
            return indexResult;
        }
        /// <summary>
        /// Index() method - Default GET action for the model that will use the default perspective
        /// </summary>
		 public ActionResult Index()
         {
			// The parameterless overload passes the LastModifiedProcedureProfileCatalogs
			// perspective with every filter null, which gives the same result as a first visit
			// with no query values.
			return this.Index(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
         }
	}
}
