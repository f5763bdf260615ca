/*
 * Handles the email template bulk-action screen's search grid requests: going to a result page,
 * resetting the search, saving a search and running a quick search. Each action first copies its
 * request arguments into controller fields and turns the date strings into nullable DateTime
 * values. When model storage is enabled, it writes those fields into Model through a virtual
 * Process*BoundArguments method and then calls UpdateCurrentContextUrl. It then checks credits,
 * runs the before meta action, the matching *Internal method and the after meta action, and uses
 * up view credits only if the action succeeded. If a check fails, it adds a message and returns
 * the full view for normal requests, or an EmptyResult for ajax requests.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
using Fenlalio.Receiver.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Translator.Services.Contracts.Client;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.IO;
using Fenlalio.CommonLibrary.Common.Reporting;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.Receiver.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Community;

using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Loader;
using Fenlalio.Receiver.Services.Contracts.Data;
using Fenlalio.Translator.Services.Contracts.Client;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.ViewModels;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Services.Community.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Mvc;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.ReferenceData.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Data;
using Fenlalio.Receiver.Mvc;
using System.Transactions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.IO;
using Fenlalio.CommonLibrary.Common.Reporting;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Client;

using Fenlalio.Translator.Services.Contracts.Client;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Loader;
using System.ServiceModel;
using AlneDex.ReferenceData.Services.Contracts;


namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Email Template Management and Bulk Action Controller base class. It has methods to handle Email Template Management and Bulk Action process execution.
    /// All methods of this class implement generated logic and can be overridden in the derived controller.
    /// </summary>
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
    {
        #region Event handlers

        /// <summary>
        /// EmailTemplateManagementBulkAction data grid goto page ajax action method.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(EmailTemplateManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate) {
            // The perspective is kept in a field rather than passed along, so the internal method
            // and the meta actions of this request read it from _currentPerspective.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            _resultListGoToPageDescription = description;
            _resultListGoToPageHTMLCode = hTMLCode;
            _resultListGoToPageLanguage = language;
            // DateTime.TryParse with the current culture returns false for null, empty or
            // unparseable text instead of throwing, so a value such as "abc" clears the create
            // date filter to null.
            if (DateTime.TryParse(createDate, out var resultListGoToPageParsedCreateDate)) {
                _resultListGoToPageCreateDate = resultListGoToPageParsedCreateDate;
            }
            else {
                _resultListGoToPageCreateDate = null;
            }
            // Same rule for the version date: any text that does not parse becomes null, not an
            // error.
            if (DateTime.TryParse(versionDate, out var resultListGoToPageParsedVersionDate)) {
                _resultListGoToPageVersionDate = resultListGoToPageParsedVersionDate;
            }
            else {
                _resultListGoToPageVersionDate = null;
            }

            // The fields are written into Model only when model storage is enabled; otherwise they
            // stay only in the controller fields, and the model keeps its previous values.
            if (ModelStorageEnabled) {
                ProcessResultListGoToPageBoundArguments();

                // Called after the bound arguments have been copied, so it runs against the
                // updated Model.
                UpdateCurrentContextUrl();
            }
      
            // Stays an EmptyResult when an ajax request fails the credit or before-action check,
            // so the ajax caller gets an empty body and only the added messages.
            ActionResult result = new EmptyResult();

            // The credit check uses the key without the ScreenCode prefix, while the credit booked
            // on success uses ScreenCode plus the same key, so the two keys differ.
            if (HasCreditsToPerformAction("EmailTemplateManagementBulkAction.ResultListGoToPage")) {
                // A false result from the before meta action skips ResultListGoToPageInternal and
                // the after meta action altogether.
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    result = ResultListGoToPageInternal();

                    // There is no try/catch here, so if the internal method throws, the after meta
                    // action and the credit booking are both skipped and the exception propagates.
                    ExecuteAfterActionMetaAction("ResultListGoToPage");

                    // Credits are booked only when IsActionSuccesful reports success, so a failed
                    // page change costs nothing.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagementBulkAction.ResultListGoToPage", "EmailTemplateManagementBulkAction", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                    // For a normal (non-ajax) request, the elements are re-initialized and the
                    // full view is rendered with the current Model, so the failure message is
                    // shown on the page.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();

                // Same fallback as for a failed before action, but here the message says that
                // credits are insufficient.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Processes bound arguments for ResultListGoToPage method.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            // Every search field is overwritten, including with null, so a request that omits a
            // parameter such as name clears that criterion instead of keeping the stored one.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            Model.SearchCriteria.Value.HTMLCode.Value = _resultListGoToPageHTMLCode;
            Model.SearchCriteria.Value.Language.Value = _resultListGoToPageLanguage;
            // These receive the already parsed nullable dates, so an unparseable date in the
            // request becomes a cleared criterion here.
            Model.SearchCriteria.Value.CreateDate.Value = _resultListGoToPageCreateDate;
            Model.SearchCriteria.Value.VersionDate.Value = _resultListGoToPageVersionDate;
        }

        /// <summary>
        /// EmailTemplateManagementBulkAction reset search ajax action method.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(EmailTemplateManagementBulkActionPerspectiveEnum? perspective) {
            // Takes only the perspective, so there are no bound arguments and no model storage
            // step before the credit check.
            _currentPerspective = perspective;

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("EmailTemplateManagementBulkAction.ResetSearchAjax")) {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    // All reset behaviour lives in ResetSearchAjaxInternal, which runs only when
                    // the credit check and the before meta action both pass.
                    result = ResetSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    // As with the other actions, view credits are booked under the
                    // ScreenCode-prefixed key only after a successful reset.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagementBulkAction.ResetSearchAjax", "EmailTemplateManagementBulkAction", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// EmailTemplateManagementBulkAction save search ajax action method.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(EmailTemplateManagementBulkActionPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate) {
            // Takes the same criteria as ResultListGoToPage plus popupModelKey, which is only kept
            // in its field; ProcessSaveSearchAjaxBoundArguments does not write it into Model.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxHTMLCode = hTMLCode;
            _saveSearchAjaxLanguage = language;
            // A create date that does not parse is saved as null rather than stopping the action.
            if (DateTime.TryParse(createDate, out var saveSearchAjaxParsedCreateDate)) {
                _saveSearchAjaxCreateDate = saveSearchAjaxParsedCreateDate;
            }
            else {
                _saveSearchAjaxCreateDate = null;
            }
            // Same rule for the version date.
            if (DateTime.TryParse(versionDate, out var saveSearchAjaxParsedVersionDate)) {
                _saveSearchAjaxVersionDate = saveSearchAjaxParsedVersionDate;
            }
            else {
                _saveSearchAjaxVersionDate = null;
            }

            // The criteria are copied into Model before SaveSearchAjaxInternal runs, so with model
            // storage on, the internal method sees the submitted values.
            if (ModelStorageEnabled) {
                ProcessSaveSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();
            }
      
            ActionResult result = new EmptyResult();

            // The credit check key is the action name without ScreenCode; the key booked on
            // success at the call below has the ScreenCode prefix.
            if (HasCreditsToPerformAction("EmailTemplateManagementBulkAction.SaveSearchAjax")) {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                    // Runs only when credits are available and the before meta action allows it;
                    // the after meta action follows it directly.
                    result = SaveSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagementBulkAction.SaveSearchAjax", "EmailTemplateManagementBulkAction", "Community");
                    }
                }
                else {
                    // The failed-before-action message is added for both ajax and normal requests;
                    // only normal requests also get the re-rendered view.
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                // When credits are insufficient, none of the meta actions and not the internal
                // method run.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Processes bound arguments for SaveSearchAjax method.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments() {
            // Uses the same field mapping as ProcessResultListGoToPageBoundArguments but reads the
            // _saveSearchAjax fields; a null argument clears the stored criterion.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            Model.SearchCriteria.Value.HTMLCode.Value = _saveSearchAjaxHTMLCode;
            Model.SearchCriteria.Value.Language.Value = _saveSearchAjaxLanguage;
            // Dates arrive here already parsed; a date string that failed to parse is stored as
            // null.
            Model.SearchCriteria.Value.CreateDate.Value = _saveSearchAjaxCreateDate;
            Model.SearchCriteria.Value.VersionDate.Value = _saveSearchAjaxVersionDate;
        }

        /// <summary>
        /// EmailTemplateManagementBulkAction quick search ajax action method.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(EmailTemplateManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams) {
            // Takes only the free-text words and the advanced-parameters flag, so the date parsing
            // used by the other search actions is not needed here.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // With model storage on, only the two quick-search values are written into Model
            // before the URL update.
            if (ModelStorageEnabled) {
                ProcessQuickSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();
            }
      
            ActionResult result = new EmptyResult();

            // Follows the same order as the other actions: credit check, before meta action,
            // internal method, after meta action, then credit booking on success.
            if (HasCreditsToPerformAction("EmailTemplateManagementBulkAction.QuickSearchAjax")) {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax")) {
                    // QuickSearchAjaxInternal works on a model in which only the words and the
                    // flag were replaced; the other criteria keep what earlier requests stored.
                    result = QuickSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmailTemplateManagementBulkAction.QuickSearchAjax", "EmailTemplateManagementBulkAction", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                // An ajax request that is refused here returns the EmptyResult that was set
                // earlier, together with the insufficient-credits message.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Processes bound arguments for QuickSearchAjax method.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments() {
            // Unlike the other copy methods, this one writes only these two values, so stored
            // Name, Language, date and paging criteria carry over into the quick search.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion
    }
}
