/*
 * Drives the ad campaign management screen: the Index and PrintPDF actions build or reuse the page
 * model, check credits, run before and after meta-actions and then render the view. Index first
 * copies its query-string arguments into the _index fields and _currentPerspective. When model
 * storage is enabled it rebuilds the model on every request; when it is not, it builds the model
 * only while none exists. Model setup runs in a fixed order: InitializeModelAttributes creates the
 * search criteria and query-result trees, bound arguments are applied, and SetModelDefaultValues
 * fills only what is still unset. InitializeElements builds the page elements and pushes model
 * state, such as the advanced-search flag, into them, while the placeholder methods give
 * grid-title texts that depend on the current perspective.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Xml.Xsl;
    using System.Web;
    using System.Web.Mvc;
    using System.ServiceModel;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.Services.Clients;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Web.Routing;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.Translator.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Wizards;
    using System.Web.Mvc.Ajax;
    using System.Net.Mail;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using AlneDex.CommonBusiness.Mvc.Security;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    
    
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
    {
        
        /// <summary>
        /// Builds the element tree for the current model and then copies model state into it. The
        /// main form is built before the search widget field is written, and the grid state, extra
        /// folders and after-hook follow in that order. Both actions call this again before
        /// re-rendering the view on a failed credit or meta-action check.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            // DisplayAdvancedParams wraps a nullable bool, so the inner Value is read only when
            // the outer Value is not null; SetModelDefaultValues normally sets it to false, and
            // then the widget hides advanced search.
            if ((base.Model.DisplayAdvancedParams.Value != null))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = base.Model.DisplayAdvancedParams.Value.Value;
            }
            this.SetGridState();
            this.AddExtraFolders();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns the text for a perspective-dependent placeholder, or null when the key is not
        /// "GridTitle" or CurrentPerspective matches none of the four values. Example: with the
        /// Active perspective and key "GridTitle" it returns "ACTIVE CAMPAIGNS" and gives the
        /// element the sentence code ending in "Active_GridTitle".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> toReturn = null;
            if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.LastModified))
            {
                // Only the "GridTitle" key has a value; the comparison is an exact, case-sensitive
                // string match.
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("LAST MODIFIED CAMPAIGNS");
                    if ((element != null))
                    {
                        // A null element still gets the text back, only without a sentence code
                        // being set.
                        element.SetSentenceCode("Community.Advertising.AdCampaignManagement.LastModified_GridTitle");
                    }
                }
            }
            else if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.All))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("ALL CAMPAIGNS");
                    if ((element != null))
                    {
                        element.SetSentenceCode("Community.Advertising.AdCampaignManagement.All_GridTitle");
                    }
                }
            }
            else if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Active))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("ACTIVE CAMPAIGNS");
                    if ((element != null))
                    {
                        element.SetSentenceCode("Community.Advertising.AdCampaignManagement.Active_GridTitle");
                    }
                }
            }
            else if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Inactive))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("INACTIVE CAMPAIGNS");
                    if ((element != null))
                    {
                        element.SetSentenceCode("Community.Advertising.AdCampaignManagement.Inactive_GridTitle");
                    }
                }
            }
            // Stays null for unknown keys and perspectives, so callers must handle a null wrapper.
            return toReturn;
        }
        
        /// <summary>
        /// Has the same branch layout as InitializePerspectivePlaceholderValue, but takes no
        /// element and sets no sentence code; it returns a wrapper only for "GridTitle" under one
        /// of the four perspectives and null in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> toReturn = null;
            if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.LastModified))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("");
                }
            }
            else if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.All))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("");
                }
            }
            else if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Active))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("");
                }
            }
            else if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Inactive))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("");
                }
            }
            return toReturn;
        }
        
        /// <summary>
        /// Mirrors InitializePerspectivePlaceholderHelpText: a wrapper for "GridTitle" under one of
        /// the four perspectives, null for any other key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toReturn = null;
            if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.LastModified))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("");
                }
            }
            else if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.All))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("");
                }
            }
            else if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Active))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("");
                }
            }
            else if ((this.Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Inactive))
            {
                if ((key == "GridTitle"))
                {
                    toReturn = new StringValueWrapper("");
                }
            }
            return toReturn;
        }
        
        /// <summary>
        /// Sets every element field of the page layout to null, from the outer form and tables down
        /// to the search fields, box links and perspective links. Each field then reads null until
        /// it is assigned again.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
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
            this._txtOwnerName = null;
            this._selTarget = null;
            this._dtmbStartDateFrom = null;
            this._dtmbStartDateTo = null;
            this._dtmbEndDateFrom = null;
            this._dtmbEndDateTo = null;
            this._selState = null;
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
            this._lnkDeactivateBoxLink = null;
            this._lnkDeleteBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._lnkActivePerspectiveBoxLink = null;
            this._lnkInactivePerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        /// <summary>
        /// Fills only values that are still unset, so anything set before this runs, including what
        /// ProcessIndexBoundArguments sets in Index, is kept. It reads
        /// SearchCriteria.Value.OrderParam, so InitializeModelAttributes must have created
        /// SearchCriteria.Value first.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if ((!base.Model.CustomSearchMode.HasValue))
            {
                base.Model.CustomSearchMode.Value = false;
            }
            if ((!base.Model.CurrentPagingStyle.HasValue))
            {
                base.Model.CurrentPagingStyle.Value = 0;
            }
            if ((!base.Model.SearchExecuted.HasValue))
            {
                base.Model.SearchExecuted.Value = false;
            }
            if ((!base.Model.DisplayAdvancedParams.HasValue))
            {
                base.Model.DisplayAdvancedParams.Value = false;
            }
            if ((!base.Model.StartIndex.HasValue))
            {
                // The row window starts at 1 and ends at the configured page size, so a
                // "DefaultGridPageSize" of 20 gives rows 1 to 20 on page 0.
                base.Model.StartIndex.Value = 1;
            }
            if ((!base.Model.EndIndex.HasValue))
            {
                // int.Parse throws when the "DefaultGridPageSize" app setting is missing or is not
                // a whole number, so model setup fails in that case.
                base.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((!base.Model.PageNumber.HasValue))
            {
                base.Model.PageNumber.Value = 0;
            }
            // The default sort depends on the perspective, whose enum name is passed as a string,
            // for example "Active".
            if ((!base.Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                base.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
            }
        }
        
        /// <summary>
        /// Replaces the search criteria and both custom query trees with new objects and drops
        /// anything they held. Index calls it right after creating the model and before bound
        /// arguments and defaults are applied.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            base.Model.SearchCriteria.Value = new AdCampaignIndexedSearchQueryParametersModel();
            base.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // InitializeChildNodes runs on each new root node before anything uses the root's
            // children.
            base.Model.CustomQueryResult.Value.InitializeChildNodes();
            base.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            base.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Posts the screen's form back for printing and uses the same credit and meta-action
        /// checks as Index under the "PrintPDF" action name.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage, a model is created here only when none exists yet, with false
            // passed to InitializeModel where Index passes true.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false);
            }
            // Posted form values are copied into the model's value nodes before any check, so a
            // re-rendered view shows what the user submitted.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult toReturn = new EmptyResult();
            // If credits are short or the before-action fails, a message is added. A normal
            // request gets the re-rendered view, while an Ajax request gets the EmptyResult set
            // above.
            if (this.HasCreditsToPerformAction("AdCampaignManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    toReturn = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        // Credits are charged only after a successful action, under a key prefixed
                        // with ScreenCode; with ScreenCode "S" the key is
                        // "S.AdCampaignManagement.PrintPDF". The credit check above uses the key
                        // without that prefix.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdCampaignManagement.PrintPDF"), "AdCampaignManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((AjaxRequestExtensions.IsAjaxRequest(this.Request) == false))
                    {
                        this.InitializeElements();
                        toReturn = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((AjaxRequestExtensions.IsAjaxRequest(this.Request) == false))
                {
                    this.InitializeElements();
                    toReturn = View(this.ViewName, this.Model);
                }
            }
            return toReturn;
        }
        
        /// <summary>
        /// The default re-initializes elements and renders the screen's own view with the current
        /// model; it is virtual, so a derived class can return a different result.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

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
        /// Creates the model for the Index init action with whatever _currentPerspective holds when
        /// it is called, which Index assigns before building the model.
        /// </summary>
        protected override AdCampaignManagementModel CreateModel()
        {
            return new AdCampaignManagementModel(AdCampaignManagementInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// GET entry point. It binds the perspective, paging, ordering, advanced-search flag and
        /// filter values from the query string, builds or reuses the model, then runs IndexInternal
        /// behind the credit and meta-action checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(AdCampaignManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string ownerName, AdCampaignTargetTypeDataContract? target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Arguments are kept in fields rather than applied here, because
            // ProcessIndexBoundArguments runs later, during model setup, and reads them from the
            // fields.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexName = name;
            this._indexOwnerName = ownerName;
            this._indexTarget = target;
            // Dates come in as strings and go through DateTime.TryParse, which uses the current
            // culture; a null, empty or unparsable string leaves the matching filter null instead
            // of failing model binding.
            DateTime startDateFromXyzTemporaryVariable0;
            if (DateTime.TryParse(startDateFrom, out startDateFromXyzTemporaryVariable0))
            {
                this._indexStartDateFrom = startDateFromXyzTemporaryVariable0;
            }
            else
            {
                this._indexStartDateFrom = null;
            }
            DateTime startDateToXyzTemporaryVariable1;
            if (DateTime.TryParse(startDateTo, out startDateToXyzTemporaryVariable1))
            {
                this._indexStartDateTo = startDateToXyzTemporaryVariable1;
            }
            else
            {
                this._indexStartDateTo = null;
            }
            DateTime endDateFromXyzTemporaryVariable2;
            if (DateTime.TryParse(endDateFrom, out endDateFromXyzTemporaryVariable2))
            {
                this._indexEndDateFrom = endDateFromXyzTemporaryVariable2;
            }
            else
            {
                this._indexEndDateFrom = null;
            }
            DateTime endDateToXyzTemporaryVariable3;
            if (DateTime.TryParse(endDateTo, out endDateToXyzTemporaryVariable3))
            {
                this._indexEndDateTo = endDateToXyzTemporaryVariable3;
            }
            else
            {
                this._indexEndDateTo = null;
            }
            this._indexState = state;
            // With model storage enabled, a new model is built on every GET, and any model already
            // held is replaced.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to LastModified for the model, but
                // _currentPerspective itself stays null on this path.
                this.Model = new AdCampaignManagementModel(AdCampaignManagementInitActionEnum.Index, new AdCampaignManagementPerspectiveEnum?(((this._currentPerspective != null) 
                                    ? ((AdCampaignManagementPerspectiveEnum)(this._currentPerspective)) 
                                    : AdCampaignManagementPerspectiveEnum.LastModified)));
                this.AfterModelInstanciation();
                // The order matters: attributes are created first, then bound arguments are
                // applied, then defaults fill only the gaps, and finally the current context URL
                // is updated.
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // This branch cannot run after the one above, because it needs storage to be disabled;
            // it builds the model only when none exists yet.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = AdCampaignManagementPerspectiveEnum.LastModified;
                }
                // _currentPerspective is set to LastModified before the model is built, so
                // CreateModel never sees null here, and ProcessIndexBoundArguments is passed to
                // InitializeModel as a callback.
                this.InitializeModel(true, new System.Action(this.ProcessIndexBoundArguments));
                // The page name is taken from the screen label for ScreenCode, with "Campaign
                // Management" given as the text to look up.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Campaign Management"));
            }
            ActionResult toReturn = new EmptyResult();
            // The flow matches PrintPDF: the credit check comes first, then the before-action,
            // IndexInternal, the after-action and finally the credit charge when the action
            // succeeded.
            if (this.HasCreditsToPerformAction("AdCampaignManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    toReturn = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        // The charged key is ScreenCode plus ".AdCampaignManagement.Index", while
                        // the check above uses "AdCampaignManagement.Index" without the prefix.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdCampaignManagement.Index"), "AdCampaignManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // Only non-Ajax requests get the view re-rendered with the failure message;
                    // Ajax requests receive an EmptyResult.
                    if ((AjaxRequestExtensions.IsAjaxRequest(this.Request) == false))
                    {
                        this.InitializeElements();
                        toReturn = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((AjaxRequestExtensions.IsAjaxRequest(this.Request) == false))
                {
                    this.InitializeElements();
                    toReturn = View(this.ViewName, this.Model);
                }
            }
            return toReturn;
        }
        
        /// <summary>
        /// Opens the LastModified perspective with every other argument at its default, so the date
        /// strings are null and TryParse turns each date filter into null.
        /// </summary>
        public ActionResult Index()
        {
            return Index(AdCampaignManagementPerspectiveEnum.LastModified, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(AdCampaignIndexedSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(AdCampaignTargetTypeDataContract?), default(string), default(string), default(string), default(string), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?));
        }
    }
}
