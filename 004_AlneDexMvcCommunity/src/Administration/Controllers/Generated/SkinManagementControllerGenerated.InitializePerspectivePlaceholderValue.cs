namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Routing;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    
    /// <summary>
    /// Generated controller class for SkinManagement. This is an internal engine generated class that can be replaced during any 
    /// code regeneration iterations. For development purposes, developers should inherit this class
    /// and add new or change existing behaviors.
    /// </summary>
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
    {
        /// <summary>
        /// Initializes the list of properties from the <see cref="MvcLib.Expressions.IValueWrapper{T}"/> that are 
        /// displayed in the form```s elements based on the placeholder perspective,
        /// </summary>
        /// <param name="key">Defines the key of the property that represents the display value of
        /// MVC element.</param>
        /// <param name="element">Defines the perspective-based MVC element on which sentence code
        /// is set.</param>
        /// <returns>Returns a instance implementing the <see cref="MvcLib.Expressions.IValueWrapper{T}"/>
        /// generic interface that should be used to display the element value in perspective page.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null for any key other than "GridTitle" and for the Default perspective.
            // Callers must handle a null return.
            IValueWrapper<string> valueWrapper = null;
            
            // Each folder has a literal English title plus a sentence code. The sentence code is
            // set only when an element is passed, so a null element returns just the literal text.
            switch (Model.CurrentPerspective)
            {
                case SkinManagementPerspectiveEnum.LastModifiedSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("LAST MODIFIED SKINS");
                        
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.SkinManagement.LastModifiedSkins_GridTitle");
                        }
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.AllSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("ALL SKINS");
                        
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.SkinManagement.AllSkins_GridTitle");
                        }
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.ActiveSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("ACTIVE SKINS");
                        
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.SkinManagement.ActiveSkins_GridTitle");
                        }
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.InactiveSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("INACTIVE SKINS");
                        
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.SkinManagement.InactiveSkins_GridTitle");
                        }
                    }
                    
                break;

                // The Default perspective has no grid title.
                case SkinManagementPerspectiveEnum.Default:
                break;
            }
            
            return valueWrapper;
        }
        
        /// <summary>
        /// Initializes the list of properties from the <see cref="MvcLib.Expressions.IValueWrapper{T}"/> that are
        /// displayed as help text in the form```s elements based on the placeholder perspective,
        /// </summary>
        /// <param name="key">Defines the key of the property that represents the display value of
        /// MVC element.</param>        
        /// <returns>Returns a instance implementing the <see cref="MvcLib.Expressions.IValueWrapper{T}"/>
        /// generic interface that should be used to display the element value in perspective page.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns an empty-string wrapper for "GridTitle" in every folder except Default, and
            // null otherwise. This lets callers tell "no help text" apart from "no entry for this
            // key".
            IValueWrapper<string> valueWrapper = null;
            
            switch (Model.CurrentPerspective)
            {
                case SkinManagementPerspectiveEnum.LastModifiedSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.AllSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.ActiveSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.InactiveSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.Default:
                break;
            }
            
            return valueWrapper;
        }
        
        /// <summary>
        /// Initializes the list of properties from the <see cref="MvcLib.Expressions.IValueWrapper{T}"/> that are
        /// displayed as tool tip text in the form```s elements based on the placeholder perspective,
        /// </summary>
        /// <param name="key">Defines the key of the property that represents the display value of
        /// MVC element.</param>
        /// <returns>Returns a instance implementing the <see cref="MvcLib.Expressions.IValueWrapper{T}"/>
        /// generic interface that should be used to display the element value in perspective page.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Uses the same rule as the help text: an empty wrapper for "GridTitle" in named
            // folders, and null for any other key or for the Default perspective.
            IValueWrapper<string> valueWrapper = null;
            
            switch (Model.CurrentPerspective)
            {
                case SkinManagementPerspectiveEnum.LastModifiedSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.AllSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.ActiveSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.InactiveSkins:
                    if (key == "GridTitle")
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    
                break;

                case SkinManagementPerspectiveEnum.Default:
                break;
            }
            
            return valueWrapper;
        }
        
        /// <summary>
        /// Resets all elements of the view instance to null.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clears every cached element reference. The next InitializeElements call then
            // rebuilds them against the current model instead of reusing elements from an earlier
            // render.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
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
            _txtCode = null;
            _txtName = null;
            _txtDescription = null;
            _selState = null;
            _lkpCompanyId = null;
            _hdnCompanyIdHidden = null;
            _txtCompanyIdText = null;
            _btnCompanyIdButton = null;
            _lkpCompanyIdAcplAutoComplete1SpnItemCompanyName = null;
            _lkpMarketId = null;
            _hdnMarketIdHidden = null;
            _txtMarketIdText = null;
            _btnMarketIdButton = null;
            _lkpMarketIdAcplAutoComplete1SpnItemMarketName = null;
            _selPortalName = null;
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
            _lnkCreateBoxLink = null;
            _lnkActivateBoxLink = null;
            _lnkDeactivateBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedSkinsPerspectiveBoxLink = null;
            _lnkAllSkinsPerspectiveBoxLink = null;
            _lnkActiveSkinsPerspectiveBoxLink = null;
            _lnkInactiveSkinsPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the value is unset. Values bound from the request
            // by ProcessIndexBoundArguments therefore survive, which is why this method runs after
            // the binding step.
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            
            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            
            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            
            if (!Model.StartIndex.HasValue)
            {
                // The start index is 1-based, while PageNumber below starts at 0. Code that
                // converts between a page number and a row range has to allow for this offset.
                Model.StartIndex.Value = 1;
            }
            
            if (!Model.EndIndex.HasValue)
            {
                // Fills the page end only when none came in. If the "DefaultGridPageSize" setting
                // is absent or not an integer, Int32.Parse throws and the request fails. With a
                // setting of 20 and StartIndex defaulted to 1, the first page covers rows 1 to 20.
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                // Takes the default sort order from the perspective's name, so renaming a
                // SkinManagementPerspectiveEnum member changes which folder order is looked up.
                // This line reads SearchCriteria.Value directly, so it relies on
                // InitializeModelAttributes having already created the search criteria.
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        
        /// <summary>
        /// Initializes the model attributes. This is defined separately due to the fact that for a dynamically
        /// instantiated controller (through routing tables) the model attributes are initialized.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces the search criteria and custom query containers with new ones, which
            // discards any previous search. The child nodes are initialized straight away so later
            // code can add rows and columns without null checks.
            Model.SearchCriteria.Value = new SkinSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Prints the PDF.
        /// </summary>
        /// <param name="frmData">a assigned parameter.</param>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage a model is created only when none exists yet. With storage
            // enabled the model is left exactly as it was stored.
            if (!ModelStorageEnabled && Model == null)
            {
               InitializeModel();
            }
            
            // Always update the model's values from the request first
            UpdateValueNodes(frmData);
            
            // This call has an empty body here. It runs before the credit check, so any override
            // runs on every request, including ones that are later refused.
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult retVal = new EmptyResult();
            // The credit key checked here ("SkinManagement.PrintPDF") differs from the key that is
            // charged later, which carries the ScreenCode prefix.
            if (HasCreditsToPerformAction("SkinManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // The base version of this method only re-renders the view. A derived
                    // controller is expected to override it to produce the actual output.
                    retVal = PrintPDFInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("PrintPDF");
                    
                    if (IsActionSuccesful())
                    {
                        // Credits are used up only after the after-hook has run and the action is
                        // reported as successful.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode) + ".SkinManagement.PrintPDF", "SkinManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    
                    // For Ajax callers no view is returned, so they receive an EmptyResult and the
                    // failure is shown only through the added message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Prints the PDF internal.
        /// </summary>
        /// <param name="frmData">a assigned parameter.</param>
        /// <returns>a implementing the action's calling result.</returns>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// fills model with main form form data.
        /// </summary>
        /// <param name="frmData">a assigned parameter.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Updates the main form reference data versioning state.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// Updates the extensible attributes for the main form.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Creates the model instance.
        /// </summary>
        /// <returns>Returns the model instance.</returns>
        protected override SkinManagementModel CreateModel()
        {
            // Relies on _currentPerspective having been set beforehand, which Index does. When it
            // is null, the model receives a null perspective rather than the LastModifiedSkins
            // fallback that Index applies.
            return new SkinManagementModel(SkinManagementInitActionEnum.Index, _currentPerspective);
        }
        
        #region Action Index
        /// <summary>
        /// Entry point for action Index.
        /// </summary>
        /// <param name="perspective">a assigned parameter.</param>
        /// <param name="allWords2Search">a allWords2Search passed to the method's call.</param>
        /// <param name="pageNumber">a assigned parameter.</param>
        /// <param name="startIdx">a assigned parameter.</param>
        /// <param name="endIdx">a assigned parameter.</param>
        /// <param name="currentPagingStyle">a assigned parameter.</param>
        /// <param name="displayAdvancedParams">a assigned parameter.</param>
        /// <param name="orderParam">a assigned parameter.</param>
        /// <param name="searchExecuted">a assigned parameter.</param>
        /// <param name="code">a code passed to the method's call.</param>
        /// <param name="name">a assigned parameter.</param>
        /// <param name="description">a assigned parameter.</param>
        /// <param name="state">a state passed to the method's call.</param>
        /// <param name="companyId">a assigned parameter.</param>
        /// <param name="companyIdText">a assigned parameter.</param>
        /// <param name="marketId">a assigned parameter.</param>
        /// <param name="marketIdText">a assigned parameter.</param>
        /// <param name="portalName">a assigned parameter.</param>
        /// <returns>Returns an <see cref="System.Web.Mvc.ActionResult"/> instance that represents the result of
        /// calling this controller action.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(SkinManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SkinSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, string name, string description, BaseStateDataContract? state, long? companyId, string companyIdText, long? marketId, string marketIdText, string portalName)
        {
            // 1. All elements in this method that can be passed as parameters are set into temporary variables so they
            // can be later evaluated once again when the binding from request to Model might need to occur.
            _currentPerspective = perspective;
            // The raw arguments are kept in fields so that ProcessIndexBoundArguments can apply
            // them to the model after it has been rebuilt below.
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexCode = code;
            _indexName = name;
            _indexDescription = description;
            _indexState = state;
            _indexCompanyId = companyId;
            _indexCompanyIdText = companyIdText;
            _indexMarketId = marketId;
            _indexMarketIdText = marketIdText;
            _indexPortalName = portalName;
            
            // 2. Internal model instantiation
            if (ModelStorageEnabled)
            {
                // Call the BeforeModelInstanciation method
                BeforeModelInstanciation();
                // A missing perspective falls back to LastModifiedSkins, the same folder the
                // parameterless Index opens.
                Model = new SkinManagementModel(SkinManagementInitActionEnum.Index, _currentPerspective.HasValue ? (SkinManagementPerspectiveEnum) _currentPerspective.Value : SkinManagementPerspectiveEnum.LastModifiedSkins);
                
                //Call the AfterModelInstantiation method
                AfterModelInstanciation();
                
                // The order of these steps matters. Attributes are created first so that binding
                // has a SearchCriteria to write into. Bound arguments are applied next, and
                // defaults come last so they only fill values the request left empty.
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                
                // Update the current context URL:
                UpdateCurrentContextUrl();
            }
            
            // 3. Method call:
            ActionResult retVal = new EmptyResult();
            // Only a successful action uses up view credits. A failed before-hook or a lack of
            // credits adds a message instead. Ajax requests then get an empty result, while normal
            // requests get the view re-rendered with that message.
            if (HasCreditsToPerformAction("SkinManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // The after-hook runs even when IndexInternal did not succeed. Crediting
                    // depends on IsActionSuccesful, not on whether the hooks ran.
                    retVal = IndexInternal();
                    
                    ExecuteAfterActionMetaAction("Index");
                    
                    if (IsActionSuccesful())
                    {
                        // The credit key is made from ScreenCode followed by
                        // ".SkinManagement.Index". With a screen code "ADM", for example, the key
                        // becomes "ADM.SkinManagement.Index".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode) + ".SkinManagement.Index", "SkinManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built before the view is rendered because the view reads
                        // them.
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(ViewName, Model);
                }
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Entry point for action Index.
        /// </summary>
        public ActionResult Index()
        {
            // Opens the LastModifiedSkins folder with every filter, paging and sort argument left
            // unset, so all of those values come from SetModelDefaultValues.
            return Index(SkinManagementPerspectiveEnum.LastModifiedSkins, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        #endregion
    }
}
