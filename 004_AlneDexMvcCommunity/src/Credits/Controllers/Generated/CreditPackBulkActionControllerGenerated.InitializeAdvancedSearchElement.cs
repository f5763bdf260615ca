/*
 * Builds the view elements of the credit pack bulk action screen and serves its Activate request.
 * Each element initializer creates its link or span only while its field is null, publishes it in
 * ViewData under its Id and attaches click triggers, and InitializeElements runs them in a fixed
 * order between the base initialization and OnAfterInitializeElements. The perspective placeholder
 * methods switch on Model.CurrentPerspective to supply the texts and sentence codes for the screen
 * number and page title, and CleanElements nulls the element fields so the next initialization
 * rebuilds them. Activate stores its query arguments in fields, optionally rebuilds the model,
 * checks credits and the before-action hook, then delegates to ActivateInternal to render the
 * view.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using AlneDex.Mvc.Community.Credits.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Model;
    using Fenlalio.CommonLibrary.Common.Validation;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Components;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Logger;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Archive;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Document;
    using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
    using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
    using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    
    
    using AlneDex.Mvc.Community.Credits.Controllers;
    using AlneDex.Services.Community.Contracts;
    
    
    /// <summary>
    /// Credits: ID - T060
    /// </summary>
    public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<CreditPackBulkActionModel>
    {
        #region METHODS
        #region GENERATED CONTROLLER METHODS
        #region ADVANCED SEARCH ELEMENT
        /// <summary>
        /// Builds the "(Advanced search)" link once per controller instance; later calls do nothing
        /// until CleanElements resets the field. Clicking it calls ToggleAdvancedSearch in this
        /// area through an AJAX GET that blocks the form.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                // One wrapper instance is shared by the help text, title and text, so all three
                // show the same string.
                StringValueWrapper valueWrapper = new StringValueWrapper("(Advanced search)");
                _lnkAdvancedSearch = new MVCViewLink("Community.Credits.CreditPackBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                
                // This branch only runs when Text holds a format wrapper, and then it exposes that
                // wrapper's argument values to client script.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper frmtValueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    // Each argument becomes a pair of an empty string and its value, with a
                    // missing value written as an empty string, so the list keeps one entry per
                    // argument in order.
                    foreach (IValueWrapper<string> valueWrp in frmtValueWrapper.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(string.Empty,
                            valueWrp.HasValue ? valueWrp.Value : string.Empty));
                    }
                    // The list is serialized with the HTML attribute helper so it can sit inside
                    // the data-sentencevalues attribute of the rendered link.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CreditPackBulkAction",
                    ActionName = "ToggleAdvancedSearch",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });
                // The view reads the element back from ViewData under the same key as its Id.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
                // The service action name passed here is the one the click trigger targets, so it
                // names the same action as the trigger's controller and action.
                GetServiceActionConfiguration(new[] {"CreditPackBulkAction.ToggleAdvancedSearch"},
                    _lnkAdvancedSearch);
            }
        }
        #endregion
        
        #region SCREEN NUMBER ELEMENT
        /// <summary>
        /// Builds the screen number span once; its help text, tooltip and text all come from the
        /// perspective placeholder methods under the key "ScreenNumber".
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                // The span is created with no sentence code; the placeholder value call below sets
                // one on it when the perspective supplies a value.
                _spnScreenNumber = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnScreenNumber",
                    HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
                    Title = InitializePerspectivePlaceholderToolTip("ScreenNumber"),
                };
                // In the Default perspective this yields "TBD" and sets the Default_ScreenNumber
                // sentence code; in any other perspective the text is null.
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }
        #endregion
        
        #region HELP ELEMENT
        /// <summary>
        /// Builds the "Help" link once; unlike the advanced search link, its click redirects to the
        /// Index action of the Help controller in the Common area instead of making an AJAX call.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper("Help");
                _lnkHelp = new MVCViewLink("Community.Credits.CreditPackBulkAction.lnkHelp")
                {
                    Controller = this,
                    Id = "lnkHelp",
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Text = valueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                
                // Same sentence value export as the advanced search link: only a format wrapper in
                // Text produces the data-sentencevalues attribute.
                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper frmtValueWrapper = _lnkHelp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrp in frmtValueWrapper.Values)
                    {
                        sentenceValues.Add(new Tuple<string, string>(string.Empty,
                            valueWrp.HasValue ? valueWrp.Value : string.Empty));
                    }
                    _lnkHelp.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // The redirect trigger takes this controller so the redirect can be issued from
                // it.
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "Help",
                    ActionName = "Index",
                });
                // Published under "lnkHelp", matching the link's Id.
                ViewData["lnkHelp"] = _lnkHelp;
                GetServiceActionConfiguration(new[] {"Help.Index"},
                    _lnkHelp);
            }
        }
        #endregion
        
        #region INITIALIZATION METHODS
        /// <summary>
        /// Creates and binds the model elements.
        /// IMPORTANT: A derived class must not simply override InitializeElements() without calling
        /// the base implementation of that method in its own implementation.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are created before any element of this screen, and
            // OnAfterInitializeElements runs last, when every element below already exists.
            base.InitializeElements();
            // Each initializer skips its work when its field is already set, so calling
            // InitializeElements twice on one instance builds every element only once.
            InitializeMainFormElement();
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializeResetSearchElement();
            InitializePageTitleElement();
            InitializeAdvancedSearchTitleElement();
            InitializeQuickSearchTitleElement();
            InitializeGridTitleEndElement();
            InitializeGridTitleElement();
            InitializeFilteringOverElement();
            InitializeTopBackElement();
            InitializeTopActivateElement();
            InitializeTopDeactivateElement();
            InitializeTopDeleteElement();
            InitializeBackElement();
            InitializeActivateElement();
            InitializeDeactivateElement();
            InitializeDeleteElement();
            InitializeMatchingResultsElement();
            InitializeSearchCreditPacksElement();
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Gets the value of the placeholder based on the key and the current Perspective.
        /// Retrieved value will be displayed on the view.
        /// </summary>
        /// <param name="key">Placeholder key</param>
        /// <param name="element">Element the placeholder is generated for</param>
        /// <returns>Placeholder value wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(
            string key, MVCViewElement element)
        {
            // Stays null for any perspective and key pair not matched below, so callers get null
            // rather than an empty wrapper for unknown keys.
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                // The Default perspective only answers "ScreenNumber"; the other three
                // perspectives only answer "PageTitle". For example, Delete with "PageTitle" gives
                // "Delete Credit Packs", while Delete with "ScreenNumber" gives null.
                case CreditPackBulkActionPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new StringValueWrapper("TBD");
                        // The sentence code is only set when an element is given; passing null
                        // still returns the text.
                        if (element != null)
                        {
                            element.SetSentenceCode(
                                "Community.Credits.CreditPackBulkAction.Default_ScreenNumber");
                        }
                    }
                    break;
                case CreditPackBulkActionPerspectiveEnum.Activate:
                    // The Activate, Deactivate and Delete branches differ only in the title text
                    // and the perspective prefix of the sentence code.
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper(
                            "Activate Credit Packs");
                        if (element != null)
                        {
                            element.SetSentenceCode(
                                "Community.Credits.CreditPackBulkAction.Activate_PageTitle");
                        }
                    }
                    break;
                case CreditPackBulkActionPerspectiveEnum.Deactivate:
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper(
                            "Deactivate Credit Packs");
                        if (element != null)
                        {
                            element.SetSentenceCode(
                                "Community.Credits.CreditPackBulkAction.Deactivate_PageTitle");
                        }
                    }
                    break;
                case CreditPackBulkActionPerspectiveEnum.Delete:
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("Delete Credit Packs");
                        if (element != null)
                        {
                            element.SetSentenceCode(
                                "Community.Credits.CreditPackBulkAction.Delete_PageTitle");
                        }
                    }
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Gets the help text value of the placeholder based on the key and the current Perspective.
        /// </summary>
        /// <param name="key">Placeholder key</param>
        /// <returns>Perspective platform element help text value wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Matches the same perspective and key pairs as InitializePerspectivePlaceholderValue;
            // a matched pair gets an empty-string wrapper, any other pair gets null.
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case CreditPackBulkActionPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditPackBulkActionPerspectiveEnum.Activate:
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditPackBulkActionPerspectiveEnum.Deactivate:
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditPackBulkActionPerspectiveEnum.Delete:
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Gets the tooltip value of the placeholder based on the key and the current Perspective.
        /// </summary>
        /// <param name="key">Placeholder key</param>
        /// <returns>Perspective tooltip value wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Follows the same perspective and key table as the help text method, returning an
            // empty-string wrapper for a matched pair and null otherwise.
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case CreditPackBulkActionPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditPackBulkActionPerspectiveEnum.Activate:
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditPackBulkActionPerspectiveEnum.Deactivate:
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditPackBulkActionPerspectiveEnum.Delete:
                    if (key == "PageTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Remove generated elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field built by this controller's initializers is reset here, so the
            // next InitializeElements recreates them all instead of reusing stale instances.
            _frmMainForm = null;
            _lnkResetSearch = null;
            _spnPageTitle = null;
            _spnAdvancedSearchTitle = null;
            _spnQuickSearchTitle = null;
            _spnGridTitleEnd = null;
            _spnGridTitle = null;
            _spnFilteringOver = null;
            _btnTopBack = null;
            _btnTopActivate = null;
            _btnTopDeactivate = null;
            _btnTopDelete = null;
            _btnBack = null;
            _btnActivate = null;
            _btnDeactivate = null;
            _btnDelete = null;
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
            _dtbStartDate = null;
            _dtbEndDate = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
        }
        /// <summary>
        /// Sets model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the model has no value yet, so values already
            // bound from the request are kept.
            if (!Model.DisplayAdvancedParameters.HasValue)
            {
                Model.DisplayAdvancedParameters.Value = false;
            }
            if (!Model.StartIndex.HasValue)
            {
                // Paging starts at index 1 and page 0. With DefaultGridDatasourceSize set to "20",
                // a fresh model gets StartIndex 1, EndIndex 20 and PageNumber 0.
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // Int32.Parse throws when the DefaultGridDatasourceSize setting is absent
                // (ArgumentNullException) or is not an integer (FormatException).
                Model.EndIndex.Value = System.Int32.Parse(
                        ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }
        
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Starts each model with empty search criteria and an empty tree for the selected
            // results.
            Model.SearchCriteria.Value = new CreditPackSearchQueryParametersModel();
            Model.SelectedMatchingResults.Value = new NodeBase<Int64ValueNode>();
            // The child nodes of the selected results tree are initialized right after it is
            // created.
            Model.SelectedMatchingResults.Value.InitializeChildNodes();
        }
        /// <summary>
        /// Fills the model with the data from the Main Form
        /// </summary>
        /// <param name="frmData">Main Form form data</param>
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
        /// Creates the model for the current initial action and perspective.
        /// </summary>
        /// <returns>The created model.</returns>
        protected override CreditPackBulkActionModel CreateModel()
        {
            // Uses the init action and perspective currently held by the controller; Activate
            // passes its own init action instead when it rebuilds the model.
            var result = new CreditPackBulkActionModel(_currentInitAction, _currentPerspective);
            
            return result;
        }
        /// <summary>
        /// Called in response to the HTTP invokation of the Activate action.
        /// </summary>
        /// <returns>Action result.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(
                    string allWords2Search,
                    string exactPhrase2Search,
                    string oneOrMoreWords2Search,
                    string wordsToExclude2Search,
                    string packName,
                    string description,
                    int? nrCreditsLower,
                    int? nrCreditsUpper,
                    int? packPrice,
                    int? nrDaysLower,
                    int? nrDaysUpper,
                    CreditPackTypeDataContract? creditsType,
                    BaseStateDataContract? status,
                    string startDate,
                    string endDate)
        {
            // The bound query values are kept in fields before the model is rebuilt, and
            // ProcessActivateBoundArguments is then called once the new model exists.
            _activateAllWords2Search = allWords2Search;
            _activateExactPhrase2Search = exactPhrase2Search;
            _activateOneOrMoreWords2Search = oneOrMoreWords2Search;
            _activateWordsToExclude2Search = wordsToExclude2Search;
            _activatePackName = packName;
            _activateDescription = description;
            _activateNrCreditsLower = nrCreditsLower;
            _activateNrCreditsUpper = nrCreditsUpper;
            _activatePackPrice = packPrice;
            _activateNrDaysLower = nrDaysLower;
            _activateNrDaysUpper = nrDaysUpper;
            _activateCreditsType = creditsType;
            _activateStatus = status;
            DateTime dateTimeValue;
            // DateTime.TryParse uses the current culture; a null, empty or unparsable string
            // stores null rather than failing the request.
            if (DateTime.TryParse(startDate, out dateTimeValue))
            {
                _activateStartDate = dateTimeValue;
            }
            else
            {
                _activateStartDate = null;
            }
            DateTime dateTimeValue1;
            if (DateTime.TryParse(endDate, out dateTimeValue1))
            {
                _activateEndDate = dateTimeValue1;
            }
            else
            {
                _activateEndDate = null;
            }
            // When model storage is enabled, the stored model is replaced by a fresh one for the
            // Activate init action before the action runs.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing current perspective falls back to Default; otherwise its enum value is
                // kept as it is.
                Model = new CreditPackBulkActionModel(CreditPackBulkActionInitActionEnum.Activate,
                        (CreditPackBulkActionPerspectiveEnum)(_currentPerspective.HasValue ?
                        (int)_currentPerspective : (int)CreditPackBulkActionPerspectiveEnum.Default));
                AfterModelInstanciation();
                // Attributes are created before the bound arguments are processed and before
                // defaults are applied, so defaults only fill values that are still unset.
                InitializeModelAttributes();
                ProcessActivateBoundArguments();
                SetModelDefaultValues();
                // Runs last in the rebuild, after the arguments and defaults are in place.
                UpdateCurrentContextUrl();
            }
            // An empty result is what an AJAX request gets back when a check below fails, because
            // only non-AJAX requests re-render the view.
            ActionResult result = new EmptyResult();
            // The credit check comes first; the before-action hook runs only when enough credits
            // are available for this action.
            if (HasCreditsToPerformAction("CreditPackBulkAction.Activate"))
            {
                if (ExecuteBeforeActionMetaAction("Activate"))
                {
                    // The after-action hook runs whenever ActivateInternal has run, whether or not
                    // the action succeeded.
                    result = ActivateInternal();
                    ExecuteAfterActionMetaAction("Activate");
                    // Credits for viewing are charged only after a successful action, keyed by the
                    // screen code joined with ".CreditPackBulkAction.Activate".
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditPackBulkAction.Activate",
                            "CreditPackBulkAction", "Community");
                    }
                }
                else
                {
                    // A failed before-action hook adds a message; a full page request then gets
                    // the view rebuilt with its elements so the message can be displayed.
                    AddExecuteBeforeActionFailedMessage("Activate");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                //Insufficient Credits
                AddCreditsInsufficientMessage();
                // Same fallback as a failed hook: non-AJAX requests re-render the current view
                // with freshly initialized elements.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Internal implementation of the Activate action.
        /// IMPORTANT: If a controller wants to directly execute the Activate command (e.g. inside another controller),
        /// it must call this method rather than Activate.
        /// </summary>
        /// <returns>Action result.</returns>
        protected virtual ActionResult ActivateInternal()
        {
            // The model is initialized first; if that starts a redirect, an empty result is
            // returned and no elements are built.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Setting AvoidInitializingElements skips element and view action setup but still
            // returns the view with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            // The view is rendered with ViewName and the current model, after any elements and
            // view actions have been set up.
            return View(this.ViewName, Model);
        }
        #endregion
        #endregion
        #endregion
    }
}
