/*
 * Supplies the event subscription community management screen with perspective-dependent grid
 * title text, resets its cached view element fields, prepares and defaults its model, and handles
 * the Index and PrintPDF actions. Index first stores its query arguments in fields. When model
 * storage is enabled, it then builds a model for the requested perspective (LastModified if none
 * is given), creates the model attributes, calls ProcessIndexBoundArguments and fills any values
 * still unset. Both actions then pass through the same gate: a credit check, the before
 * meta-action, the internal action, the after meta-action, and a credit charge when the action
 * succeeded. If a check fails, a message is added; non-Ajax requests get the view rendered again,
 * while Ajax requests get an EmptyResult.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Transactions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Common.Utils.Common;
using AlneDex.Mvc.Community.Events.Models.Generated;
using Fenlalio.CommonLibrary.Common.Caching;
using System.Linq.Expressions;
using System.Net.Mail;
using AlneDex.Services.Community.Contracts.Events;
using System.Web.UI;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    /// <summary>
    /// Controller class for MVC View which presents the management of event subscriptions, this part is designed for the
    /// people from the communities.
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel> {
        
        /// <summary>
        /// Perspective initializator for the placeholder values of the view element defined with a specific key
        /// </summary>
        /// <param name="key">Key of the view element, where the modification of placeholder is planned</param>
        /// <param name="element">Represents the MVCViewElement, where the modification is planned</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            // Stays null for any key other than "GridTitle", for the Default perspective and for
            // any perspective value no case matches, so null means there is no override for that
            // key.
            IValueWrapper<string> toReturnValue = null;
            switch (this.Model.CurrentPerspective) {
                case EventSubscriptionCommunityManagementPerspectiveEnum.LastModified:
                    // String == is an ordinal, case-sensitive comparison, so "gridtitle" or
                    // "GridTitle " does not match and yields null.
                    if (key == "GridTitle") {
                        // The literal is the text that is returned. A given element also receives
                        // a sentence code of the form
                        // Community.Events.EventSubscriptionCommunityManagement.<Perspective>_GridTitle,
                        // for example ..._LastModified_GridTitle here.
                        toReturnValue = new StringValueWrapper("LAST MODIFIED EVENT SUBSCRIPTIONS");
                        // The element is optional: with null only the wrapped text is returned and
                        // no sentence code is set.
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Events.EventSubscriptionCommunityManagement.LastModified_GridTitle");
                        }
                    }
                    break;
                case EventSubscriptionCommunityManagementPerspectiveEnum.All:
                    if (key == "GridTitle") {
                        toReturnValue = new StringValueWrapper("ALL EVENT SUBSCRIPTIONS");
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Events.EventSubscriptionCommunityManagement.All_GridTitle");
                        }
                    }
                    break;
                case EventSubscriptionCommunityManagementPerspectiveEnum.Active:
                    if (key == "GridTitle") {
                        toReturnValue = new StringValueWrapper("ACTIVE EVENT SUBSCRIPTIONS");
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Events.EventSubscriptionCommunityManagement.Active_GridTitle");
                        }
                    }
                    break;
                // The four named perspectives each pair a grid title text with a sentence code
                // that carries the same perspective prefix; a new perspective needs its own case
                // here to get a title.
                case EventSubscriptionCommunityManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle") {
                        toReturnValue = new StringValueWrapper("INACTIVE EVENT SUBSCRIPTIONS");
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Events.EventSubscriptionCommunityManagement.Inactive_GridTitle");
                        }
                    }
                    break;
                // Default deliberately matches no key, so every lookup under it returns null.
                case EventSubscriptionCommunityManagementPerspectiveEnum.Default:
                    break;
            }
            return toReturnValue;
        }
        
        /// <summary>
        /// Perspective initializator for the place holder help values of the view element defined with a specific key
        /// </summary>
        /// <param name="key">Key of the view element, where the modification of placeholder is planned</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            // For "GridTitle" in the four named perspectives the result is a non-null wrapper
            // around an empty string, unlike the null returned for other keys and for Default.
            IValueWrapper<string> toReturnValue = null;
            switch (this.Model.CurrentPerspective) {
                case EventSubscriptionCommunityManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle") {
                        // An empty string, not null: the key is answered, but with no help text.
                        toReturnValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementPerspectiveEnum.All:
                    if (key == "GridTitle") {
                        toReturnValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementPerspectiveEnum.Active:
                    if (key == "GridTitle") {
                        toReturnValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle") {
                        toReturnValue = new StringValueWrapper("");
                    }
                    break;
                // Default gives null for every key, the same as in the placeholder value and tool
                // tip lookups.
                case EventSubscriptionCommunityManagementPerspectiveEnum.Default:
                    break;
            }
            return toReturnValue;
        }
        
        /// <summary>
        /// Perspective initializator for the tool tip values of the view element defined with a specific key
        /// </summary>
        /// <param name="key">Key of the view element, where the modification of places holder tool tip is planned</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // Uses the same shape as the help text lookup: "GridTitle" gets an empty-string
            // wrapper in the four named perspectives, and every other key or perspective gets
            // null.
            IValueWrapper<string> toReturnValue = null;
            switch (this.Model.CurrentPerspective) {
                case EventSubscriptionCommunityManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle") {
                        toReturnValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementPerspectiveEnum.All:
                    if (key == "GridTitle") {
                        toReturnValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementPerspectiveEnum.Active:
                    if (key == "GridTitle") {
                        toReturnValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle") {
                        toReturnValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementPerspectiveEnum.Default:
                    break;
            }
            return toReturnValue;
        }
        
        /// <summary>
        /// Sets every backing field of the element tree to null, from the main form down to the
        /// search inputs, box links and cells. A field added for a new element must also be listed
        /// here, or it keeps its previous reference after this call.
        /// </summary>
        protected virtual void CleanElements() {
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
            // These backing fields hold the search inputs, the go and search buttons, and the
            // collapse and advanced search links, which sit below the search widget.
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtName = null;
            this._txtEventName = null;
            this._txtDescription = null;
            this._selJobType = null;
            this._dtmbBeginDate = null;
            this._dtmbEndDate = null;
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
            // These are the option links of the options box (create, activate, deactivate,
            // delete).
            this._lnkCreateBoxLink = null;
            this._lnkActivateBoxLink = null;
            this._lnkDeactivateBoxLink = null;
            this._lnkDeleteBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // These are the folder box links, one for each of the four non-default perspectives
            // that the lookups above handle.
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._lnkActivePerspectiveBoxLink = null;
            this._lnkInactivePerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        /// <summary>
        /// Each value is written only when HasValue is false, so anything already set, for example
        /// by ProcessIndexBoundArguments in Index, is kept. The string conversions simply yield
        /// false, 0 or 1.
        /// </summary>
        protected override void SetModelDefaultValues() {
            if (!this.Model.CustomSearchMode.HasValue) {
                this.Model.CustomSearchMode.Value = System.Convert.ToBoolean("false");
            }
            if (!this.Model.CurrentPagingStyle.HasValue) {
                this.Model.CurrentPagingStyle.Value = System.Convert.ToInt32("0");
            }
            if (!this.Model.SearchExecuted.HasValue) {
                this.Model.SearchExecuted.Value = System.Convert.ToBoolean("false");
            }
            if (!this.Model.DisplayAdvancedParams.HasValue) {
                this.Model.DisplayAdvancedParams.Value = System.Convert.ToBoolean("false");
            }
            if (!this.Model.StartIndex.HasValue) {
                // With StartIndex 1 and a DefaultGridPageSize of "20", the defaults become
                // StartIndex 1, EndIndex 20 and PageNumber 0.
                this.Model.StartIndex.Value = System.Convert.ToInt32("1");
            }
            if (!this.Model.EndIndex.HasValue) {
                // int.Parse throws if the DefaultGridPageSize app setting is missing (null) or is
                // not an integer, so that setting is required whenever EndIndex is unset.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.HasValue) {
                this.Model.PageNumber.Value = System.Convert.ToInt32("0");
            }
            // SearchCriteria.Value must already be non-null here, which InitializeModelAttributes
            // ensures. The perspective enum's name, such as "Active", selects the default order.
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue) {
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
            }
        }
        
        /// <summary>
        /// Replaces the search criteria with a new parameters object and creates empty root nodes
        /// for the custom query results and columns, calling InitializeChildNodes on each root
        /// right after creating it. Any earlier values in these attributes are discarded, so this
        /// must run before bound arguments and defaults are applied.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.SearchCriteria.Value = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryParametersModel();
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Exports the provided data to PDF as generated PDF document
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData) {
            // A model is initialized here only when model storage is disabled and no model exists
            // yet; otherwise the current Model is used as it is.
            if (!this.ModelStorageEnabled) {
                if ((this.Model == null)) {
                    this.InitializeModel(false);
                }
            }
            // Runs before the credit and meta-action checks, so it happens on every path,
            // including the failure paths.
            this.UpdateValueNodes(frmData);
            // Its body is empty, so this call currently changes nothing; code added there would
            // run before the credit check.
            this.MainFormUpdateReferenceDataVersionNorm();
            // This EmptyResult remains the result for Ajax requests that fail either check,
            // because only non-Ajax requests replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit check uses the bare action key. The charge below prefixes it with
            // ScreenCode, so a ScreenCode of "ABC" charges
            // "ABC.EventSubscriptionCommunityManagement.PrintPDF".
            if (this.HasCreditsToPerformAction("EventSubscriptionCommunityManagement.PrintPDF")) {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF")) {
                    result = this.PrintPDFInternal(frmData);
                    // The after meta-action runs whatever PrintPDFInternal did, but credits are
                    // charged only when IsActionSuccesful reports success.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "EventSubscriptionCommunityManagement.PrintPDF", "EventSubscriptionCommunityManagement", "Community");
                    }
                } else {
                    // If the before meta-action rejects the request, the internal action and the
                    // charge are both skipped.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            } else {
                // If credits are insufficient, no meta-action runs at all; the message is added
                // and the view is handled the same way as on the meta-action failure path.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Here the result is just the screen's ordinary view with its elements initialized;
        /// because the method is virtual, a derived controller can return a different result.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// This method fills the whole model with the frmData information from the MainForm
        /// </summary>
        /// <param name="frmData">FormCollection object that can be used to obtain data from the POST request</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        /// <summary>
        /// Updates the version and normalized key value node values
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Passes _currentPerspective as stored, without the LastModified fallback that Index
        /// applies, so the model reflects whatever Index last assigned to that field.
        /// </summary>
        protected override EventSubscriptionCommunityManagementModel CreateModel() {
            return new EventSubscriptionCommunityManagementModel(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementInitActionEnum.Index, this._currentPerspective);
        }

        /// <summary>
        /// Initialization action which initializes the EventSubscriptionCommunityManagement view. It facilitates searching of
        ///             event subscriptions and performing actions over the event subscriptions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state) {
            // The arguments are stored in fields before any model is built, because later steps
            // such as CreateModel read these fields rather than the parameters.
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
            _indexEventName = eventName;
            _indexDescription = description;
            _indexJobType = jobType;
            DateTime tempBeginDate_Initialize;
            // DateTime.TryParse uses the current culture. A null, empty or unparseable value such
            // as "abc" gives a null date instead of an error.
            if (DateTime.TryParse(beginDate, out tempBeginDate_Initialize)) {
                _indexBeginDate = tempBeginDate_Initialize;
            }
            else {
                 _indexBeginDate = null;
            }
            DateTime tempEndDate_Initialize;
            if (DateTime.TryParse(endDate, out tempEndDate_Initialize)) {
                _indexEndDate = tempEndDate_Initialize;
            }
            else {
                 _indexEndDate = null;
            }
            _indexState = state;
            // Skipped entirely when model storage is disabled, and then none of the steps below
            // run here.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // A null perspective falls back to LastModified; the int casts only carry the enum
                // value across, so Active stays Active.
                this.Model = new AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementInitActionEnum.Index, ((AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum)(_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : ((int)(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.LastModified)))));
                this.AfterModelInstanciation();
                // The order of these steps matters. Attributes are created first,
                // ProcessIndexBoundArguments runs next, and SetModelDefaultValues comes last,
                // filling only what is still unset and reading the SearchCriteria created here.
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                // Runs after the model is complete, so it sees the final perspective, arguments
                // and defaults.
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // Uses the same gate as PrintPDF: a credit check, the before meta-action, the internal
            // action, the after meta-action, and a charge prefixed with ScreenCode only on
            // success.
            if (this.HasCreditsToPerformAction("EventSubscriptionCommunityManagement.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    actionResult = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "EventSubscriptionCommunityManagement.Index", "EventSubscriptionCommunityManagement", "Community");
                    }
                }
                else {
                    // The message is always added; only non-Ajax requests also get the view
                    // rendered again, and Ajax requests receive an EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Initialization action which initializes the EventSubscriptionCommunityManagement view. It facilitates searching of
        ///             event subscriptions and performing actions over the event subscriptions.
        /// </summary>
        public ActionResult Index() {
            // Calls the full overload with LastModified and null for the remaining fifteen
            // arguments. All filters are therefore empty, both dates become null, and paging and
            // ordering come from SetModelDefaultValues when model storage is enabled.
            return Index(AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
