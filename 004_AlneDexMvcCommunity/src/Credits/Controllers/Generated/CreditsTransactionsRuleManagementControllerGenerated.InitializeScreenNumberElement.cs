/*
 * Builds the credits transaction rule management screen. It creates each view element once per
 * controller instance and publishes it in ViewData, fills perspective-dependent placeholder texts,
 * clears the element fields, seeds model defaults and serves the GET Index action. Index copies
 * its query arguments into fields and, when model storage is on, rebuilds the model in a fixed
 * order: create, fresh search criteria, bound arguments, defaults, context URL. It then checks
 * credits and the before-action hook before rendering. Each initializer only builds when its field
 * is null, so CleanElements is what lets the elements be built again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
        #region Initialize elements

        /// <summary>
        /// Built only while _spnScreenNumber is null; CleanElements resets it so a later call
        /// builds a new span.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                // Help text and title come from the perspective lookups: in the Default
                // perspective both are empty wrappers, and in every other perspective the key
                // "ScreenNumber" matches no case, so both are null.
                _spnScreenNumber = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnScreenNumber",
                    HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
                    Title = InitializePerspectivePlaceholderToolTip("ScreenNumber")
                };
                // In the Default perspective the text is a "TBD" wrapper and the span gets the
                // Default_ScreenNumber sentence code; in any other perspective Text is set to
                // null.
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                // The ViewData key equals the span Id, which is how the view finds the element.
                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

        /// <summary>
        /// Builds the help link once; the same "Help" wrapper object serves as help text, title and
        /// link text, and the link never opens in a new window.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                StringValueWrapper link = new StringValueWrapper("Help");

                _lnkHelp = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkHelp")
                {
                    Controller = this,
                    Id = "lnkHelp",
                    HelpText = link,
                    Title = link,
                    Text = link,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                #region Sentence values serialization
                // Runs only when the link text is a format wrapper; it writes one entry per format
                // value into the data-sentencevalues attribute for use in the page.
                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValueCodes = new List<object>();
                    StringFormatValueWrapper sentenceValueCodeWrapper = _lnkHelp.Text as StringFormatValueWrapper;

                    // Each value becomes an entry with an empty LabelCode; a wrapper without a
                    // value gives an empty TextCode, so two values "A" and unset serialize as
                    // TextCode "A" then TextCode "".
                    foreach (IValueWrapper<string> wrapper in sentenceValueCodeWrapper.Values)
                    {
                        sentenceValueCodes.Add(new
                        {
                            LabelCode = string.Empty,
                            TextCode = wrapper.HasValue ? wrapper.Value : string.Empty,
                        });
                    }

                    _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueCodes);
                }
                #endregion Sentence values serialization

                // Clicking the link redirects to the Index action of the Help controller in the
                // Common area.
                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "Help",
                    ActionName = "Index"
                });
                ViewData["lnkHelp"] = _lnkHelp;
                // Passes the link together with the action key "Help.Index", the same action the
                // click trigger targets.
                GetServiceActionConfiguration(new[]
                            {
                                "Help.Index"
                            }, _lnkHelp);
            }
        }

        public override void InitializeElements()
        {
            // The base elements are built before this screen's own elements.
            base.InitializeElements();
            
            // Every call below does nothing for an element whose field is already set, so calling
            // InitializeElements twice does not duplicate elements or ViewData entries.
            InitializeMainFormElement();

            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializeLinkAllItemsElement();
            InitializeLinkLastModifiedElement();
            InitializeLinkActiveCreditRulesElement();
            InitializeLinkInactiveCreditRulesElement();
            InitializeResetSearchElement();
            InitializePageTitleElement();
            InitializeAdvancedSearchTitleElement();
            InitializeQuickSearchTitleElement();
            InitializeGridTitleEndElement();
            InitializeGridTitleElement();
            InitializeFilteringOverElement();
            InitializeTopBackElement();
            InitializeTopPrintElement();
            InitializeTopCreteNewButtonElement();
            InitializeBackElement();
            InitializePrintElement();
            InitializeCreteNewButtonElement();
            InitializeMatchingResultsElement();
            InitializeLinkChangePagingStyleElement();
            InitializeSearchCreditsTransactionsRuleElement();
            InitializeBoxOptionsElement();
            InitializeBoxFoldersElement();
            InitializeBoxToolsElement();
            
            // Runs after every element above exists, so an override can change any of them.
            OnAfterInitializeElements();
        }

        #endregion Initialize elements

        #region Initialize placeholders
        
        /// <summary>
        /// Initializes the perspective placeholder value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Looks up a value by perspective and key. Only one key per perspective matches:
            // Default answers "ScreenNumber" with "TBD", and the four listed perspectives answer
            // "PageTitle" with their upper-case title. For example, the Active perspective with
            // key "ScreenNumber" returns null and leaves the element untouched.
            IValueWrapper<string> result = null;
            

            switch (Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleManagementPerspectiveEnum.Default:
                    if (key == ("ScreenNumber"))
                    {
                      result = new StringValueWrapper("TBD");
                        // A null element is allowed; the value is still returned, only the
                        // sentence code step is skipped.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditsTransactionsRuleManagement.Default_ScreenNumber");
                        }
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.LastModifiedCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                      result = new StringValueWrapper("LAST MODIFIED CREDITS TRANSACTION RULES ");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditsTransactionsRuleManagement.LastModifiedCreditsTransactionRules_PageTitle");
                        }
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.AllCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                      result = new StringValueWrapper("ALL CREDITS TRANSACTION RULES ");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditsTransactionsRuleManagement.AllCreditsTransactionRules_PageTitle");
                        }
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.ActiveCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                      result = new StringValueWrapper("ACTIVE CREDITS TRANSACTION RULES ");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditsTransactionsRuleManagement.ActiveCreditsTransactionRules_PageTitle");
                        }
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.InactiveCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                      result = new StringValueWrapper("INACTIVE CREDITS TRANSACTION RULES ");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditsTransactionsRuleManagement.InactiveCreditsTransactionRules_PageTitle");
                        }
                    }
                    break;
            }

            // Null for a perspective outside the switch or a key that does not match the
            // perspective.
            return result;
        }

        /// <summary>
        /// Initializes the perspective placeholder help text.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Uses the same perspective and key pairs as the value lookup, but returns an empty
            // wrapper on a match and null otherwise.
            IValueWrapper<string> result = null;

            

            switch (Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleManagementPerspectiveEnum.Default:
                    if (key == ("ScreenNumber"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.LastModifiedCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.AllCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.ActiveCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.InactiveCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Initializes the perspective placeholder tool tip.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same pairing as the help text lookup: an empty wrapper for a matching key, null for
            // anything else.
            IValueWrapper<string> result = null;
            

            switch (Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleManagementPerspectiveEnum.Default:
                    if (key == ("ScreenNumber"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.LastModifiedCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.AllCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.ActiveCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case CreditsTransactionsRuleManagementPerspectiveEnum.InactiveCreditsTransactionRules:
                    if (key == ("PageTitle"))
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
            }

            return result;
        }

        #endregion Initialize placeholders

        #region Clean elements

        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling a field makes its Initialize method build the element anew on the next call;
            // elements whose field is not cleared here stay as they are.
            _frmMainForm = null;
            _lnkLinkAllItems = null;
            _lnkLinkLastModified = null;
            _lnkLinkActiveCreditRules = null;
            _lnkLinkInactiveCreditRules = null;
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


            _srchSearchCreditsTransactionsRule = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtExactPhrase2Search = null;
            _txtOneOrMoreWords2Search = null;
            _txtWordsToExclude2Search = null;
            _txtCreditTransactionRuleEvent = null;
            // Clearing the range, credit type and state fields lets their initializers run again
            // and link the current search criteria values to new node identifiers.
            _txtNrCreditsLower = null;
            _txtNrCreditsUpper = null;
            _selCreditsType = null;
            _selState = null;
            _selTransactionType = null;
            _chkNoCharge = null;
            _dtbLastModifiedFrom = null;
            _dtbLastModifiedTo = null;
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
            _lnkActiveCreditRules = null;
            _lnkInactiveCreditRules = null;
            _boxBoxTools = null;
            _lnkImportData = null;

                // The screen number span and help link are cleared too, so InitializeElements
                // rebuilds them with the then-current perspective.
                _spnScreenNumber = null;
            _lnkHelp = null;
        }

        #endregion Clean elements

		/// <summary>
		/// Fills only values that are still unset, so anything set earlier, such as values from
		/// bound Index arguments, is kept.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
	 		if (!Model.DisplayAdvancedParameters.HasValue)
			{
	 			Model.DisplayAdvancedParameters.Value = false;

			}
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
	 			// The default sort order is set by the numeric value of the order enum.
	 			Model.SearchCriteria.Value.OrderParam.Value =(AlneDex.Services.Community.Contracts.Credits.CreditsTransactionsRuleSearchOrderParamDataContract)13;

			}
			if (!Model.CurrentPagingStyle.HasValue)
			{
	 			Model.CurrentPagingStyle.Value =0;

			}
			if (!Model.StartIndex.HasValue)
			{
	 			// Paging starts at 1 while PageNumber below starts at 0.
	 			Model.StartIndex.Value = 1;

			}
			if (!Model.EndIndex.HasValue)
			{
	 			// The end index comes from the DefaultGridDatasourceSize app setting: with "20",
	 			// StartIndex is 1 and EndIndex is 20. Int32.Parse throws if the setting is missing
	 			// or not an integer.
	 			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

			}
			if (!Model.PageNumber.HasValue)
			{
	 			Model.PageNumber.Value =0;

			}

 
        }

        protected override void InitializeModelAttributes()
		{
            // Replaces the search criteria with a new object, so it must run before anything that
            // reads or fills them; node identifiers attached by element initializers to the old
            // criteria values do not carry over.
            Model.SearchCriteria.Value = new CreditsTransactionsRuleSearchQueryParametersModel();
        }


        #region Populate Model

        #region MainForm

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region MainFormFormParameterUpdate

        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        private void MainFormExtensibleAttributesUpdate()
        {

        }
 
        #endregion MainFormFormParameterUpdate

        #endregion MainForm

        #endregion Populate Model
        

        
        /// <summary>
        /// Creates the model.
        /// </summary>
        protected override CreditsTransactionsRuleManagementModel CreateModel()
        {
            // Passes _currentPerspective as stored, which stays null unless Index has set it;
            // Index itself substitutes Default for a null perspective.
            return new CreditsTransactionsRuleManagementModel(CreditsTransactionsRuleManagementInitActionEnum.Index, _currentPerspective);
        }
        
		#region Actions

		#region Index

		/// <summary>
        /// Index action
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
      
		public ActionResult Index(CreditsTransactionsRuleManagementPerspectiveEnum? perspective, String allWords2Search, String exactPhrase2Search, String oneOrMoreWords2Search, String wordsToExclude2Search, String creditTransactionRuleEvent, CreditPackTypeDataContract? creditsType, Int32? nrCreditsLower, Int32? nrCreditsUpper, String lastModifiedFrom, String lastModifiedTo, BaseStateDataContract? state, CreditsTransactionsRuleTransactionTypeDataContract? transactionType, bool? noCharge, CreditsTransactionsRuleSearchOrderParamDataContract? orderParam)
        {
			// Each query argument is kept in its own field; unset arguments arrive as null.
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
	 		_indexExactPhrase2Search = exactPhrase2Search;
	 		_indexOneOrMoreWords2Search = oneOrMoreWords2Search;
	 		_indexWordsToExclude2Search = wordsToExclude2Search;
	 		_indexCreditTransactionRuleEvent = creditTransactionRuleEvent;
			_indexCreditsType = creditsType;
			_indexNrCreditsLower = nrCreditsLower;
			_indexNrCreditsUpper = nrCreditsUpper;
			// Date strings are parsed with DateTime.TryParse; an empty, missing or unparsable
			// string gives null instead of an error.
			DateTime lastModifiedFromTempVariable;
			if(DateTime.TryParse(lastModifiedFrom, out lastModifiedFromTempVariable))
			{
				_indexLastModifiedFrom = lastModifiedFromTempVariable;
			}
			else
			{
				_indexLastModifiedFrom = null;
			}
			DateTime lastModifiedToTempVariable;
			if(DateTime.TryParse(lastModifiedTo, out lastModifiedToTempVariable))
			{
				_indexLastModifiedTo = lastModifiedToTempVariable;
			}
			else
			{
				_indexLastModifiedTo = null;
			}
			_indexState = state;
			_indexTransactionType = transactionType;
			_indexNoCharge = noCharge;
			_indexOrderParam = orderParam;

            // Without model storage the existing Model is used as is. With it, the order matters:
            // attributes replace the criteria first, bound arguments come next, and defaults only
            // fill what is still unset.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
				
                // A missing perspective argument falls back to Default here.
                Model = new CreditsTransactionsRuleManagementModel(CreditsTransactionsRuleManagementInitActionEnum.Index, _currentPerspective ?? CreditsTransactionsRuleManagementPerspectiveEnum.Default);

                AfterModelInstanciation();

                InitializeModelAttributes();

                ProcessIndexBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();

            }

            // Stays an EmptyResult for an AJAX request that fails the credit check or the
            // before-action hook.
            ActionResult actionResult = new EmptyResult();

            // Without enough credits for this action, a message is added and only non-AJAX
            // requests get the rendered view.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.Index"))
            {
                // A false result from the before-action hook skips IndexInternal and the after
                // hook and adds a failure message instead.
                if(ExecuteBeforeActionMetaAction("Index"))
                {
					actionResult = IndexInternal();
					ExecuteAfterActionMetaAction("Index");

                    //if the action succeded, create credit action
                    if(IsActionSuccesful())
                    {
                        // Credits are recorded only after the after-action hook and only if the
                        // action counts as successful, under the key ScreenCode plus
                        // ".CreditsTransactionsRuleManagement.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleManagement.Index", "CreditsTransactionsRuleManagement", ("Community"));
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

		/// <summary>
        /// IndexAction
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs first; if it started a redirect, an EmptyResult is returned and no
            // view is rendered.
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, elements and view actions are not built here,
            // yet the view is still returned.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        } 
		#endregion Index


		#endregion Actions
    }
}
