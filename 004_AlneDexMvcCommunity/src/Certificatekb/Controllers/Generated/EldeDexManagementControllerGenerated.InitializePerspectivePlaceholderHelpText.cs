/*
 * Part of a generated MVC controller for a screen that searches logged actions on documents,
 * covering its GET Index action, a PrintPDF action, model setup and per-perspective placeholder
 * text. Index copies its query-string arguments into fields, builds or reuses the model, and then
 * runs a fixed pipeline: a credit check, a before-action meta action, the internal action, an
 * after-action meta action and, on success, a credit charge. PrintPDF runs the same pipeline after
 * binding posted form data. When model storage is enabled, the model is rebuilt on every Index
 * call in a set order, because SetModelDefaultValues depends on the values written before it.
 */
using System;
using System.Linq;

using System.Web;
using System.Web.Mvc;

using System.Configuration;

using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Models;




using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Generated base class for managing Fenlalio Ca Management
    /// </summary>
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
    {
        /// <summary>
        /// Looks up help text by the current perspective and a key. A wrapper is returned only for
        /// key "GridTitle" under the MostRecent or All perspective; any other combination returns
        /// null. It reads this.Model, so the model must exist before this is called, and overrides
        /// can supply real text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Null is the result for every perspective and key that no case below matches.
            IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective)
            {
                case EldeDexManagementPerspectiveEnum.MostRecent:
            
                    // This is an exact, case-sensitive comparison, so "gridtitle" falls through
                    // and returns null.
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
            
                    break;
                case EldeDexManagementPerspectiveEnum.All:
            
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
            
                    break;
                // Perspectives other than MostRecent and All add no text.
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Tooltip counterpart of the help-text lookup, with the same structure: only "GridTitle"
        /// under MostRecent or All yields a wrapper, and everything else yields null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective)
            {
                case EldeDexManagementPerspectiveEnum.MostRecent:
            
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
            
                    break;
                case EldeDexManagementPerspectiveEnum.All:
            
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
            
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Drops the controller's reference to each cached page element: the main form, the table
        /// rows and cells, search inputs, buttons, links and boxes. Afterwards, code that reads one
        /// of these fields sees null until it is assigned again. An element field added to the
        /// layout needs a matching line here, or it keeps its old reference.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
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
            this._txtUserDisplayName = null;
            this._selDocumentType = null;
            this._txtDocumentReference = null;
            this._txtDocumentUniqueIdentifier = null;
            this._dtmbLogDateFrom = null;
            this._dtmbLogDateTo = null;
            this._selActionType = null;
            this._txtActionDescription = null;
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
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // These two links correspond to the MostRecent and All perspectives that the
            // placeholder lookups handle.
            this._lnkMostRecentPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Fills only the model values that lack HasValue, so values already bound from the request
        /// are kept. Index calls this after ProcessIndexBoundArguments for that reason:
        /// query-string arguments win, and defaults only fill the gaps.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.CustomSearchMode.HasValue)
            {
                this.Model.CustomSearchMode.Value = false;
            }
            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if (!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = false;
            }
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.HasValue)
            {
                // Together with EndIndex this sets the first page; with DefaultGridPageSize set to
                // "20", rows 1 to 20 are requested.
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridPageSize app setting is missing or not
                // numeric, so this setting must be present in configuration.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
            // SearchCriteria.Value must already be non-null here, which is why
            // InitializeModelAttributes has to run first. The default ordering is chosen from the
            // perspective's enum name, for example "MostRecent".
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// Replaces the search criteria with a fresh parameters model and creates empty root nodes
        /// for the custom query results and columns, with child collections initialized. Calling it
        /// discards any criteria or results the model held before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.SearchCriteria.Value = new EldeDexLoggingSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Action Print Pdf
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // When storage is disabled and no model exists yet, one is created with false as the
            // first argument and no callbacks. Index, by contrast, passes true and its
            // bound-arguments processor.
            if (!this.ModelStorageEnabled)
            {
                if (this.Model == null)
                {
                    this.InitializeModel(false, null, null, null);
                }
            }
        
            // Posted form values are applied before any check, so a rejected request still
            // re-renders the view with the user's input.
            this.UpdateValueNodes(frmData);
        
            this.MainFormUpdateReferenceDataVersionNorm();
        
            // EmptyResult stays the result when a check fails on an Ajax request, because the view
            // is rendered only for non-Ajax requests.
            ActionResult result = new EmptyResult();


            // Credits are checked per action key; the charge at the end uses the same key prefixed
            // with ScreenCode.
            if (this.HasCreditsToPerformAction("EldeDexManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // The internal step runs only after both the credit check and the
                    // before-action meta action pass.
                    result = this.PrintPDFInternal(frmData);
                
                    // The after-action meta action runs whenever the internal step ran, whether or
                    // not it succeeded.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                
                    if (this.IsActionSuccesful())
                    {
                        // The credit charge happens only after a successful action; with
                        // ScreenCode "X" the key is "X.EldeDexManagement.PrintPDF".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction
            (this, this.ScreenCode + ".EldeDexManagement.PrintPDF", "EldeDexManagement", "Community");
                    }
                }
                else
                {
                    // A failed before-action meta action adds a message and, for a normal request,
                    // renders the full view again with its elements initialized.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Running out of credits follows the same pattern: a message is added, and the
                // view is rendered only for non-Ajax requests.
                AddCreditsInsufficientMessage();
        
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
        
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default internal step initializes the elements and renders the screen's view with
        /// the current model; overrides can change what PrintPDF returns.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
        
            return View(this.ViewName, this.Model);
        }


        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Action updating reference data versions
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Action updating the extensible attributes
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Creates the model to be used
        /// </summary>
        /// <returns></returns>
        protected override AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel CreateModel()
        {
            // The model is built with the Index init action and the perspective stored in
            // _currentPerspective, so it reflects whatever Index recorded earlier in the same
            // request.
            return new AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel(EldeDexManagementInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// Action Index
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(EldeDexManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EldeDexLoggingSearchOrderParamDataContract? orderParam, bool? searchExecuted, string userDisplayName, DocumentTypeDataContract? documentType, string documentReference, string documentUniqueIdentifier, string logDateFrom, string logDateTo, ActionTypeLoggingDataContract? actionType, string actionDescription)
        {
            // The arguments are stored in fields rather than applied at once, because the model
            // does not exist yet; ProcessIndexBoundArguments runs later, either directly or as the
            // callback passed to InitializeModel.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexUserDisplayName = userDisplayName;
            this._indexDocumentType = documentType;
            this._indexDocumentReference = documentReference;
            this._indexDocumentUniqueIdentifier = documentUniqueIdentifier;
            DateTime aLogDateFrom;
            // A date string that fails TryParse, such as "abc" or null, becomes null instead of
            // raising an error, so the date filter is simply left unset.
            if (DateTime.TryParse(logDateFrom, out aLogDateFrom))
            {
                this._indexLogDateFrom = aLogDateFrom;
            }
            else {
                this._indexLogDateFrom = null;
            }
            DateTime aLogDateTo;
            if (DateTime.TryParse(logDateTo, out aLogDateTo))
            {
                this._indexLogDateTo = aLogDateTo;
            }
            else {
                this._indexLogDateTo = null;
            }
            this._indexActionType = actionType;
            this._indexActionDescription = actionDescription;
            // With storage enabled, the model is rebuilt on every Index call in this order:
            // instantiation hooks, attributes, bound arguments, defaults, then the context URL.
            // Moving SetModelDefaultValues before the bound arguments would let defaults override
            // query values, and moving it before InitializeModelAttributes would leave
            // SearchCriteria.Value null.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to the enum value 1 in this branch.
                this.Model = new AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel(EldeDexManagementInitActionEnum.Index,(EldeDexManagementPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                
                
                this.UpdateCurrentContextUrl();
            }
            // With storage disabled, a model is created only when none exists; a missing
            // perspective defaults to MostRecent here, and the page name comes from the screen's
            // label lookup.
            if (!this.ModelStorageEnabled)
            {
                if (this.Model == null)
                {
                    if (!_currentPerspective.HasValue)
                    {
                        _currentPerspective = EldeDexManagementPerspectiveEnum.MostRecent;
                    }
                    this.InitializeModel(true, this.ProcessIndexBoundArguments, null, null);
                
                    this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Authority Data Visualizer"));
                }
            }
            
            ActionResult result = new EmptyResult();


            // The same credit and meta-action pipeline as PrintPDF applies, with the action key
            // "EldeDexManagement.Index".
            if (this.HasCreditsToPerformAction("EldeDexManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                
                    this.ExecuteAfterActionMetaAction("Index");
                
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction
            (this, this.ScreenCode + ".EldeDexManagement.Index", "EldeDexManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
        
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
        
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Action Index
        /// </summary>
        public ActionResult Index()
        {
            // The parameterless overload passes MostRecent and null for every other argument, so
            // all remaining values come from model initialization and SetModelDefaultValues.
            return Index(EldeDexManagementPerspectiveEnum.MostRecent,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null);
        }
    }
}
