/*
 * Serves the credit pack management screen. It supplies per-perspective placeholder help text and
 * tooltips, clears cached element fields, fills model defaults and handles the GET Index action.
 * Index copies its query arguments into fields, turning date strings into nullable dates. When
 * model storage is enabled it builds a new model and runs the setup hooks in a fixed order:
 * instantiation hooks, search criteria creation, argument binding, defaults, then context URL. It
 * then checks credits and the before-action meta action before rendering through IndexInternal,
 * and records a credit view only when the action succeeds.
 */
using AlneDex.Mvc.Community.Credits.Models;
using System;
using System.Diagnostics;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Credits.Controllers;
using AlneDex.Mvc.Community.Credits.Views;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Receiver.Services.Contracts;
using Newtonsoft.Json;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
    public abstract partial class CreditPackManagementControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackManagementModel> {
        /// <summary>
        /// Returns a wrapped empty string for only one key per perspective: "ScreenNumber" in
        /// Default and "PageTitle" in each of the other five listed perspectives. Any other key, or
        /// a perspective outside the switch, returns null, so callers must handle null. The key
        /// match uses string ==, which is ordinal and case-sensitive, so "pagetitle" gets null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.Default:
                    if (key == "ScreenNumber") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.LastModifiedCreditPacks:
                    if (key == "PageTitle") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.AllCreditPacks:
                    if (key == "PageTitle") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.TimestampPacks:
                    if (key == "PageTitle") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.FenlalioPacks:
                    if (key == "PageTitle") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.GenericPacks:
                    if (key == "PageTitle") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                // Perspective values not listed above fall through here and leave result null.
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Mirrors InitializePerspectivePlaceholderHelpText key for key and perspective for
        /// perspective, so a key added to one needs the same change in the other to keep help text
        /// and tooltips aligned.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.Default:
                    if (key == "ScreenNumber") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.LastModifiedCreditPacks:
                    if (key == "PageTitle") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.AllCreditPacks:
                    if (key == "PageTitle") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.TimestampPacks:
                    if (key == "PageTitle") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.FenlalioPacks:
                    if (key == "PageTitle") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum.GenericPacks:
                    if (key == "PageTitle") {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break; 
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets each element field named here to null. An element field that is not listed here
        /// keeps its reference after this call.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;

            _lnkLinkAllItems = null;
            _lnkLinkLastModified = null;
            _lnkLinkTimestampPacks = null;
            _lnkLinkFenlalioPacks = null;
            _lnkLinkGenericPacks = null;
            _lnkResetSearch = null;
            _spnPageTitle = null;
            _spnAdvancedSearchTitle = null;
            _spnQuickSearchTitle = null;
            _spnGridTitleEnd = null;
            _spnGridTitle = null;
            _spnFilteringOver = null;
            _btnTopBack = null;
            _btnTopPrint = null;
            _btnTopCreteNewButton = null;
            _btnBack = null;
            _btnPrint = null;
            _btnCreteNewButton = null;
            _lnkLinkChangePagingStyle = null;
            _srchSearchCreditPacks = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtExactPhrase2Search = null;
            _txtOneOrMoreWords2Search = null;
            _txtWordsToExclude2Search = null;
            _txtPackName = null;
            _txtDescription = null;
            _txtNrCreditsLower = null;
            _txtNrCreditsUpper = null;
            _txtPackPrice = null;
            _txtNrDaysLower = null;
            _txtNrDaysUpper = null;
            _selCreditsType = null;
            _selStatus = null;
            _dtbStartDate = null;
            _dtbEndDate = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _boxBoxOptions = null;
            _lnkCreate = null;
            _lnkDelete = null;
            _lnkActivate = null;
            _lnkDeactivate = null;
            _boxBoxFolders = null;
            _lnkLastModified = null;
            _lnkAllItems = null;
            _lnkTimestampPacks = null;
            _lnkFenlalioPacks = null;
            _lnkGenericPacks = null;
            _boxBoxTools = null;
            _lnkImportData = null;
            _lnkExportData = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
            return;
        }

        /// <summary>
        /// Each default is written only when HasValue reports the value unset, so values bound from
        /// the request beforehand are kept.
        /// </summary>
        protected override void SetModelDefaultValues() {
            if (!base.Model.DisplayAdvancedParameters.HasValue) {
                base.Model.DisplayAdvancedParameters.Value = false;
            }

            // Dereferences SearchCriteria.Value, so InitializeModelAttributes must already have
            // assigned it, as Index does before this call.
            if (!base.Model.SearchCriteria.Value.OrderParam.HasValue) {
                base.Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Credits.CreditPackSearchOrderParamDataContract.LastModifiedDesc;
            }

            if (!base.Model.CurrentPagingStyle.HasValue) {
                base.Model.CurrentPagingStyle.Value = 0;
            }

            // StartIndex starts at 1 while PageNumber below starts at 0.
            if (!base.Model.StartIndex.HasValue) {
                base.Model.StartIndex.Value = 1;
            }

            // The grid window defaults to the configured size: with DefaultGridDatasourceSize set
            // to "25" the first window is indices 1 to 25. int.Parse throws ArgumentNullException
            // if the setting is missing and FormatException if it is not an integer.
            if (!base.Model.EndIndex.HasValue) {
                base.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            if (!base.Model.PageNumber.HasValue) {
                base.Model.PageNumber.Value = 0;
            }
        }

        protected override void InitializeModelAttributes() {

            // Replaces SearchCriteria with a new, empty parameters model and discards any earlier
            // criteria, so this must run before ProcessIndexBoundArguments writes into it.
            base.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryParametersModel();

        }

        /// <summary>
        /// Ignores the posted form data; a derived class must override this for the main form's
        /// fields to reach the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
            return;
        }

        private void MainFormUpdateReferenceDataVersionNorm() {
            return;
        }

        private void MainFormExtensibleAttributesUpdate() {
            return;
        }

        /// <summary>
        /// Unlike Index, which falls back to perspective value 1 when none is given, this passes
        /// _currentPerspective as it stands.
        /// </summary>
        protected override AlneDex.Mvc.Community.Credits.Models.CreditPackManagementModel CreateModel() {
            return new AlneDex.Mvc.Community.Credits.Models.CreditPackManagementModel(AlneDex.Mvc.Community.Credits.Models.CreditPackManagementInitActionEnum.Index, _currentPerspective);
        }

        #region Index
        /// <summary>
        /// MVC binds these parameters by name from the request; the nullable ones stay null when
        /// absent or not convertible, and each is later copied into the search criteria.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum? perspective, string allWords2Search, string exactPhrase2Search, string oneOrMoreWords2Search, string wordsToExclude2Search, string packName, string description, Nullable<int> nrCreditsLower, Nullable<int> nrCreditsUpper, Nullable<int> packPrice, Nullable<int> nrDaysLower, Nullable<int> nrDaysUpper, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract> creditsType, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> status, string startDate, string endDate, Nullable<AlneDex.Services.Community.Contracts.Credits.CreditPackSearchOrderParamDataContract> orderParam) {

            // Kept in a field so CreateModel and the model construction below see the same
            // requested perspective.
            _currentPerspective = perspective;

            // Input parses
            _indexAllWords2Search = allWords2Search;
            _indexExactPhrase2Search = exactPhrase2Search;
            _indexOneOrMoreWords2Search = oneOrMoreWords2Search;
            _indexWordsToExclude2Search = wordsToExclude2Search;
            _indexPackName = packName;
            _indexDescription = description;
            _indexNrCreditsLower = nrCreditsLower;
            _indexNrCreditsUpper = nrCreditsUpper;
            _indexPackPrice = packPrice;
            _indexNrDaysLower = nrDaysLower;
            _indexNrDaysUpper = nrDaysUpper;
            _indexCreditsType = creditsType;
            _indexStatus = status;
            DateTime startDatePARSED;
            // TryParse uses the current culture and never throws: a null, empty or unreadable
            // value such as "abc" leaves the start date null, and that null is later copied into
            // the search criteria.
            if (System.DateTime.TryParse(startDate, out startDatePARSED)) {
                        _indexStartDate = startDatePARSED;
            } else {

                _indexStartDate = null;
            }

            DateTime endDatePARSED;
            // Same handling as the start date: any unparseable end date becomes null instead of an
            // error.
            if (System.DateTime.TryParse(endDate, out endDatePARSED)) {
                        _indexEndDate = endDatePARSED;
            } else {

                _indexEndDate = null;
            }

            _indexOrderParam = orderParam;
            // When ModelStorageEnabled is not true, none of the model setup below runs and Model
            // is used as it currently is.
            if (ModelStorageEnabled == true) {
                BeforeModelInstanciation();

                // A request without a perspective gets the model built with perspective value 1.
                if(_currentPerspective.HasValue) 
                {
                    Model = new AlneDex.Mvc.Community.Credits.Models.CreditPackManagementModel(AlneDex.Mvc.Community.Credits.Models.CreditPackManagementInitActionEnum.Index, _currentPerspective.Value);
                }
                else
                {
                    Model = new AlneDex.Mvc.Community.Credits.Models.CreditPackManagementModel(AlneDex.Mvc.Community.Credits.Models.CreditPackManagementInitActionEnum.Index, (AlneDex.Mvc.Community.Credits.Models.CreditPackManagementPerspectiveEnum)1);
                }
                // The order here is required: InitializeModelAttributes creates SearchCriteria,
                // ProcessIndexBoundArguments then fills it from the request, and
                // SetModelDefaultValues runs last so it fills only what the request left unset.
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Starts as EmptyResult, so an AJAX request that fails either check below gets an
            // empty response, though the failure message is still added.
            ActionResult result = new EmptyResult();

            // The credit key is built from the runtime type name, so a derived controller named
            // CreditPackManagementController is checked under
            // "CreditPackManagementController.Index", not under this base class's name.
            if (HasCreditsToPerformAction(this.GetType().Name + "." + "Index")) {
                if (ExecuteBeforeActionMetaAction("Index")) {
                    result = IndexInternal();

                    ExecuteAfterActionMetaAction("Index");

                    // The credit view is recorded only after a successful action, under ScreenCode
                    // plus ".CreditPackManagement.Index", so a failed action records no credit
                    // view.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditPackManagement.Index", "CreditPackManagement", "Community");
                    }
                } else {
                    // On this path IndexInternal is skipped, so InitModel never runs; the view is
                    // rendered from whatever the model holds after setup, with elements
                    // initialized first so the page can still render.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                // Same fallback as a failed before-action check: a message is added and, for
                // non-AJAX requests, the view is rendered without running IndexInternal.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Runs InitModel first; if that leaves IsRequestBeingRedirected set, the request ends with
        /// EmptyResult and no view.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            InitModel();

            if (IsRequestBeingRedirected) {
                return new EmptyResult();
            }

            // Setting AvoidInitializingElements skips both element and view-action setup, but the
            // view is still rendered with the model.
            if (!AvoidInitializingElements) {
                InitializeElements();

                InitializeViewActions();
            }

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Perspective comes from _givenPerspective, a different field from the _currentPerspective
        /// set in Index; when it has a value it overrides the perspective the model was constructed
        /// with.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            // Process perspective info if any
            if (_givenPerspective.HasValue) {
                Model.CurrentPerspective = _givenPerspective.Value;
            }

            //  Process parameters
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.SearchCriteria.Value.ExactPhrase2Search.Value = _indexExactPhrase2Search;
            Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = _indexOneOrMoreWords2Search;
            Model.SearchCriteria.Value.WordsToExclude2Search.Value = _indexWordsToExclude2Search;
            Model.SearchCriteria.Value.PackName.Value = _indexPackName;
            Model.SearchCriteria.Value.Description.Value = _indexDescription;
            Model.SearchCriteria.Value.NrCreditsLower.Value = _indexNrCreditsLower;
            Model.SearchCriteria.Value.NrCreditsUpper.Value = _indexNrCreditsUpper;
            Model.SearchCriteria.Value.PackPrice.Value = _indexPackPrice;
            Model.SearchCriteria.Value.NrDaysLower.Value = _indexNrDaysLower;
            Model.SearchCriteria.Value.NrDaysUpper.Value = _indexNrDaysUpper;
            Model.SearchCriteria.Value.CreditsType.Value = _indexCreditsType;
            Model.SearchCriteria.Value.Status.Value = _indexStatus;
            Model.SearchCriteria.Value.StartDate.Value = _indexStartDate;
            Model.SearchCriteria.Value.EndDate.Value = _indexEndDate;
            // A missing orderParam writes null here; SetModelDefaultValues runs afterwards and
            // applies LastModifiedDesc when HasValue reports that null as unset.
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            return;
        }
    }
}
