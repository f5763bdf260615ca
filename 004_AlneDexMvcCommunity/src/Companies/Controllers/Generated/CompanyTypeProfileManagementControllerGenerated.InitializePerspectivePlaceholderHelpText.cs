/*
 * Provides the generated search-screen behaviour for managing company type profiles: the Index and
 * PrintPDF actions, model creation and defaults, the per-perspective placeholder texts, and
 * release of the UI element fields. Index copies its query-string arguments into fields first. It
 * then builds the model, either directly when model storage is enabled or through InitializeModel
 * with ProcessIndexBoundArguments as a callback. Both actions then follow the same gate sequence:
 * credit check, before-action meta action, internal action, after-action meta action, and
 * crediting on success. The placeholder methods and the hook methods are virtual so subclasses can
 * override the texts and the rendered result.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.FilteredViews;
using Fenlalio.CommonLibrary.MvcBase.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Quicklinks;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.Database;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.InMemory;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.PropertyGriding;
using Fenlalio.CommonLibrary.MvcLib.GridMagic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Aspects;
using Fenlalio.CommonLibrary.WcfBase.MvcErrorHandling;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Configuration;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Aspects;
using AlneDex.CommonBusiness.Mvc.Bootstrap;
using AlneDex.CommonBusiness.Mvc.DataHelpers;
using AlneDex.CommonBusiness.Mvc.TenantConfiguration;
using AlneDex.CommonBusiness.Mvc.Widget;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Folder;
using AlneDex.CommonBusiness.Services.Contracts.Widget;
using Fenlalio.ReferenceData.Mvc.Selectors;
using Fenlalio.ReferenceData.Mvc.Selectors.Extensions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc.Languages;
using Fenlalio.Translator.Mvc.Domains;
using Fenlalio.Translator.Mvc.Widget;
using AlneDex.ReferenceData.Mvc.Client.Extension;
using AlneDex.Translator.Mvc.Client.Controls;
using AlneDex.Translator.Mvc.Client.Extensions;
using AlneDex.Translator.Services.Contracts.Translate;
using Fenlalio.CommonLibrary.Common.ObjectModel;
using Fenlalio.CommonLibrary.Common.Logging;
using System.Diagnostics.CodeAnalysis;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Common.DataHelpers;
using AlneDex.Security.Mvc;
using AlneDex.Security.Mvc.LevelSecurity;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
    {
        /// <summary>
        /// Initializes the a given element placeholder's text. To be implemented in subclasses if wanted to change a placeholder's text.
        /// </summary>
        /// <param name="key">Name of the element placeholder.</param>
        /// <returns>String value holding the text of element placeholder for controller's current perspective.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Stays null unless the current perspective is one of the four listed and the key
            // matches, so callers must accept null as "no override".
            IValueWrapper<string> strValueWrapper = null;

            // Each case returns on its own, so the final return after the switch is reached only
            // for perspectives not listed here, such as Default if it is a distinct value. In that
            // case the result is null.
            switch (Model.CurrentPerspective)
            {
                case CompanyTypeProfileManagementPerspectiveEnum.LastModified:
                    // The comparison is ordinal and case-sensitive, so "gridtitle" or any other
                    // key gets null. Only "GridTitle" receives a new wrapper, and a new instance
                    // is created on every call.
                    if (key == "GridTitle")
                    {
                        strValueWrapper = new StringValueWrapper("");
                    }
                    return strValueWrapper;
                case CompanyTypeProfileManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        strValueWrapper = new StringValueWrapper("");
                    }
                    return strValueWrapper;
                case CompanyTypeProfileManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        strValueWrapper = new StringValueWrapper("");
                    }
                    return strValueWrapper;
                case CompanyTypeProfileManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        strValueWrapper = new StringValueWrapper("");
                    }
                    return strValueWrapper;
            }

            return strValueWrapper;
        }

        /// <summary>
        /// Initializes the a given element placeholder's tool tip text. To be implemented in subclasses if wanted to change a placeholder's tool tip.
        /// </summary>
        /// <param name="key">Name of the element placeholder.</param>
        /// <returns>String value holding the tool tip text of element placeholder for controller's current perspective.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Mirrors InitializePerspectivePlaceholderHelpText case for case: null for unknown
            // perspectives or keys, and a fresh wrapper only for "GridTitle" under the four listed
            // perspectives.
            IValueWrapper<string> strValueWrapper = null;

            switch (Model.CurrentPerspective)
            {
                case CompanyTypeProfileManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        strValueWrapper = new StringValueWrapper("");
                    }
                    return strValueWrapper;
                case CompanyTypeProfileManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        strValueWrapper = new StringValueWrapper("");
                    }
                    return strValueWrapper;
                case CompanyTypeProfileManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        strValueWrapper = new StringValueWrapper("");
                    }
                    return strValueWrapper;
                case CompanyTypeProfileManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        strValueWrapper = new StringValueWrapper("");
                    }
                    return strValueWrapper;
            }

            return strValueWrapper;
        }

        /// <summary>
        /// Destroys the local global field references to the elements of the UI for this model so that the memory can be freed on the web server.
        /// </summary>
        protected virtual void CleanElements()
        {
			// Sets every cached element field to null so the controller no longer references those
			// objects. Any code that reads one of these fields afterwards sees null until the
			// element is assigned again, for example by InitializeElements.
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
			_txtReference = null;
			_txtName = null;
			_selState = null;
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
			_lnkDeleteBoxLink = null;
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
        /// Fills only the values that have no value yet, so anything already set from the query
        /// string or stored state is kept. Index calls this after ProcessIndexBoundArguments for
        /// that reason; running it earlier would let the defaults be overwritten or mask the bound
        /// values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {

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
                // The start index defaults to 1 while PageNumber defaults to 0, so the two values
                // use different bases.
                Model.StartIndex.Value = 1;
            }

            if (!Model.EndIndex.HasValue)
            {
                // The page size comes from the DefaultGridPageSize app setting; a setting of "25"
                // gives EndIndex 25. If the setting is missing or not an integer, int.Parse throws
                // and the action fails.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }

            // This requires SearchCriteria.Value to be non-null, which InitializeModelAttributes
            // guarantees when it runs first. The perspective's enum name, for example
            // "LastModified", selects the default ordering.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// Replaces the search criteria and both custom-query trees with new empty instances.
        /// Calling it therefore discards any earlier criteria, result rows and columns held by the
        /// model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new CompanyTypeProfileSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // Child nodes are initialized immediately after each tree is constructed, so the
            // result and column trees are ready to receive nodes before any query runs.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();

        }

        /// <summary>
        /// Runs the same pipeline as Index, but against posted form data instead of query-string
        /// arguments. When model storage is disabled and no model exists yet, a model is built with
        /// false as the first argument and no argument-binding callback. Posted values are then
        /// applied to the model through UpdateValueNodes.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }

            UpdateValueNodes(frmData);

            // Custom popup form - MainForm update reference data version norm
            MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult when a check fails on an Ajax request, so Ajax callers get no
            // view, only the added message.
            ActionResult resultToReturn = new EmptyResult();

            if (HasCreditsToPerformAction("CompanyTypeProfileManagement.PrintPDF"))
            {

                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {

                    resultToReturn = PrintPDFInternal(frmData);

                    // The after-action meta action runs whether or not the internal action
                    // succeeded. Crediting is limited to successful actions by the
                    // IsActionSuccesful check that follows.
                    this.ExecuteAfterActionMetaAction("PrintPDF");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagement.PrintPDF", "CompanyTypeProfileManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    // For normal requests, the elements are initialized and the current view is
                    // re-rendered with the model, so the page shows the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultToReturn = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultToReturn = View(this.ViewName, Model);
                }
            }

            return resultToReturn;
        }

        /// <summary>
        /// Default print behaviour re-renders the normal view. Subclasses override this to produce
        /// a different result; the credit and meta-action checks in PrintPDF still wrap the
        /// override.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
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
        /// Reads _currentPerspective, which Index assigns, and defaults to LastModified when empty,
        /// before InitializeModel is called. The Index init action is always used here, including
        /// when PrintPDF triggers model creation.
        /// </summary>
        protected override CompanyTypeProfileManagementModel CreateModel()
        {
            return new CompanyTypeProfileManagementModel(CompanyTypeProfileManagementInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Binds every search parameter from the query string as optional values. Each one is
        /// copied into a field so that ProcessIndexBoundArguments, which takes no parameters and
        /// may be passed as a callback, can apply them to whichever model is built.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(CompanyTypeProfileManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, BaseStateDataContract? state)
        {

            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexReference = reference;
            _indexName = name;
            _indexState = state;

            // With model storage enabled, a new model is created on every Index request. A missing
            // perspective maps to Default here, while the branch below maps it to LastModified.
            // After construction, the attributes, bound arguments and defaults are applied in that
            // order, and then the context URL is updated.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new CompanyTypeProfileManagementModel(CompanyTypeProfileManagementInitActionEnum.Index, (_currentPerspective.HasValue ? (CompanyTypeProfileManagementPerspectiveEnum)_currentPerspective.Value : CompanyTypeProfileManagementPerspectiveEnum.Default));
                this.AfterModelInstanciation();

                InitializeModelAttributes();

                ProcessIndexBoundArguments();
                SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }
			

            // When model storage is enabled, the branch above has already assigned Model, so this
            // block runs only when storage is off and no model exists yet.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = CompanyTypeProfileManagementPerspectiveEnum.LastModified;
                }

                // ProcessIndexBoundArguments is handed over as a callback so the query-string
                // values are applied during model initialization, not afterwards.
                InitializeModel(true, new Action(ProcessIndexBoundArguments), null, null);

                // The page name is looked up through GetScreenLabelSentenceValue for this screen
                // code, using the given English text as the label.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Company Type Profile Management"));
            }


            ActionResult resultToReturn = new EmptyResult();

            // The credit key is "CompanyTypeProfileManagement.Index". The failure branches below
            // behave as in PrintPDF: non-Ajax requests re-render the view with a message, while
            // Ajax requests get an EmptyResult.
            if (HasCreditsToPerformAction("CompanyTypeProfileManagement.Index"))
            {

                if (ExecuteBeforeActionMetaAction("Index"))
                {

                    resultToReturn = IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagement.Index", "CompanyTypeProfileManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultToReturn = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultToReturn = View(this.ViewName, Model);
                }
            }

            return resultToReturn;
        }

        /// <summary>
        /// The parameterless entry point opens the LastModified perspective with every search
        /// argument null. The search fields then start unset and, where applicable, are filled by
        /// SetModelDefaultValues.
        /// </summary>
        public ActionResult Index()
        {
            return this.Index(CompanyTypeProfileManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Copies the cached Index arguments onto the model and search criteria, including nulls,
        /// so any value absent from the query string is written as null. The perspective is
        /// replaced only when _givenPerspective has a value; the perspective passed to Index
        /// instead reaches the model through its constructor.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }

            // Like the assignments that follow, this dereferences SearchCriteria.Value, so
            // InitializeModelAttributes or an equivalent initialization must have run first.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _indexReference;
            Model.SearchCriteria.Value.Name.Value = _indexName;
            Model.SearchCriteria.Value.State.Value = _indexState;
        }
    }
}
