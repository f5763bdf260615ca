/*
 * Builds the page elements for the bulk skin activate/deactivate screen, prepares its model with
 * defaults, and handles the Activate (GET) and PrintPDF actions. Both actions pass through the
 * same gate: a credit check, then the before-action meta action, the internal action and the
 * after-action meta action. CreditManagementHelper.CreditViewAction is called only when
 * IsActionSuccesful returns true. When either check fails, a message is added and, unless the
 * request is AJAX, the elements are rebuilt and the screen view is rendered. Activate stores its
 * query arguments in fields and, with model storage enabled, creates the model, initializes its
 * attribute collections, applies the arguments and then fills defaults, in that order.
 */
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator;
using Fenlalio.Translator.Mvc.Extensions;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Common.Constants;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administration;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// This is generated controller base class for Action actions for screen SkinManagementBulkAction with code Community.SkinManagementBulkAction. 
    /// </summary>
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {
	    #region Controller Methods

		/// <summary>
		/// Method that initializes all elements on the page
		/// but does not fill the data on them. Data is filled
		/// by InitializeElementsData method in controller
		/// or child elements. Method uses _currentPerspective
		/// and initializes correspondent perspective on the form
		/// </summary>
		public override void InitializeElements()
		{
			// Base initialization runs first; this screen's main form, advanced-search state and
			// perspective button visibility are then applied in sequence.
			base.InitializeElements();

			//******************** Initialise Elements - Begin ********************	
			InitializeMainFormElement();

			//******************** Initialise Elements - End ********************
			//******************** Initialise Advanced Parameters Display State - Begin ********************
			if(Model.DisplayAdvancedParams.Value != null)
			{
				// DisplayAdvancedParams holds a nullable value, so the null check guards the bool
				// cast. When it is null, the search widget keeps whatever ShowAdvancedSearch it
				// already had. In the Activate path SetModelDefaultValues has already turned null
				// into false.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (bool)Model.DisplayAdvancedParams.Value;
			}
			// Runs whether or not the advanced-parameter value was set.
			SetGridState();
			//******************** Initialise Advanced Parameters Display State - End ********************

			// Update visibility of perspective elements
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Activate);
			// The screen has two button sets, one in the top folder bar and one in the bottom
			// button bar, and each button is shown only in its matching perspective. With
			// CurrentPerspective set to Activate, both Activate buttons are visible and both
			// Deactivate buttons are hidden; the Deactivate perspective gives the reverse.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Activate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Deactivate);
		
			// Called last, so it sees the elements with their final advanced-search and visibility
			// state.
			OnAfterInitializeElements();
		}
		/// <summary>
		/// Initializes text for various perspective elements base on current perspective	
		/// </summary>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Stays null for any key other than "Title" or "GridTitle" and for any perspective
			// value without a case below, so callers must handle a null result.
			IValueWrapper<String> expr = null;

			// Text is chosen from the pair (perspective, key). For example, Deactivate with
			// "GridTitle" yields "SKINS AVAILABLE FOR DEACTIVATION".
			switch(this.Model.CurrentPerspective)
			{
				case SkinManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						// The literal is returned as the value. When an element is given, it is
						// also tagged with a sentence code of the form
						// Community.Administration.SkinManagementBulkAction.<Perspective>_<Key>.
						// With a null element only the text is returned.
						expr = new StringValueWrapper("Activate Skins");
						if (element != null)
							element.SetSentenceCode("Community.Administration.SkinManagementBulkAction.Activate_Title");
					}
					else if (key == "GridTitle")
					{
						// Same pattern as "Title": the returned text and the sentence code both
						// carry the Activate prefix and the GridTitle suffix.
						expr = new StringValueWrapper("SKINS AVAILABLE FOR ACTIVATION");
						if (element != null)
							element.SetSentenceCode("Community.Administration.SkinManagementBulkAction.Activate_GridTitle");
					}
				break;
				// Mirrors the Activate case, with texts and sentence codes that use the Deactivate
				// prefix.
				case SkinManagementBulkActionPerspectiveEnum.Deactivate:
					if (key == "Title")
					{
						expr = new StringValueWrapper("Deactivate Skins");
						if (element != null)
							element.SetSentenceCode("Community.Administration.SkinManagementBulkAction.Deactivate_Title");
					}
					else if (key == "GridTitle")
					{
						expr = new StringValueWrapper("SKINS AVAILABLE FOR DEACTIVATION");
						if (element != null)
							element.SetSentenceCode("Community.Administration.SkinManagementBulkAction.Deactivate_GridTitle");
					}
				break;
			}


			return expr;
		}

		/// <summary>
		/// Initializes help text for various perspective elements base on current perspective	
		/// </summary>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Known keys in both perspectives get an empty-string wrapper, which is distinct from
			// the null returned for unknown keys or perspectives.
			IValueWrapper<String> expr = null;

			// Both cases map both keys the same way, so the help text does not change with the
			// perspective.
			switch(this.Model.CurrentPerspective)
			{
				case SkinManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						expr = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						expr = new StringValueWrapper("");
					}
				break;
				case SkinManagementBulkActionPerspectiveEnum.Deactivate:
					if (key == "Title")
					{
						expr = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						expr = new StringValueWrapper("");
					}
				break;
			}


			return expr;
		}

		/// <summary>
		/// Initializes tool tip text for various perspective elements base on current perspective	
		/// </summary>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Same mapping as the help-text method: known keys give an empty string, and anything
			// else gives null.
			IValueWrapper<String> expr = null;

			// Tooltips are empty for both keys in both perspectives.
			switch(this.Model.CurrentPerspective)
			{
				case SkinManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						expr = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						expr = new StringValueWrapper("");
					}
				break;
				case SkinManagementBulkActionPerspectiveEnum.Deactivate:
					if (key == "Title")
					{
						expr = new StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
						expr = new StringValueWrapper("");
					}
				break;
			}


			return expr;
		}

		/// <summary>
		/// Initializes controller elements to null so
		/// that all reused elements are initialized according
		/// to current state of _currentPerspective variable
		/// </summary>
		protected virtual void CleanElements() 
		{
            // Main Form
            _frmMainForm = null;
            // Resets the cached element fields from the outer table down through its rows, cells
            // and the controls inside them. Any element field not listed here keeps its previous
            // instance across this call.
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            // Search widget field, followed by its input fields: free-text search, code, name,
            // description, state, the two lookups and portal name.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtCode = null;
            _txtName = null;
            _txtDescription = null;
            _selState = null;
            // Each lookup (company, market) is reset as a group: the lookup itself, its hidden
            // value, its text box, its button and its autocomplete item span.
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
            // The grid title span is one of the elements whose text comes from
            // InitializePerspectivePlaceholderValue with key "GridTitle".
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            // The bottom-bar Activate/Deactivate buttons are the same ones InitializeElements
            // shows or hides by perspective, together with their top-bar counterparts cleared
            // above.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

		/// <summary>
		/// This method executes Model.SetDefaultValues method before
		/// any other execution per controller request execution
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default is applied only when the value is unset, so values bound from request
			// arguments earlier in the Activate flow survive. For example, a pageNumber of 3 stays
			// 3, while a missing one becomes 0.
			if (!Model.CustomSearchMode.Value.HasValue)
				Model.CustomSearchMode.Value = false;

			if (!Model.CurrentPagingStyle.Value.HasValue)
				Model.CurrentPagingStyle.Value = 0;

			if (!Model.SearchExecuted.Value.HasValue)
				Model.SearchExecuted.Value = false;

			if (!Model.DisplayAdvancedParams.Value.HasValue)
				Model.DisplayAdvancedParams.Value = false;

			// The first grid page starts at index 1 and ends at DefaultGridPageSize. With that
			// setting at 20, the first page covers rows 1 to 20. int.Parse throws if the app
			// setting is missing or not an integer.
			if (!Model.StartIndex.Value.HasValue)
				Model.StartIndex.Value = 1;

			if (!Model.EndIndex.Value.HasValue)
				Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);

			if (!Model.PageNumber.Value.HasValue)
				Model.PageNumber.Value = 0;

			// This dereferences SearchCriteria.Value, so InitializeModelAttributes must have run
			// first. The default order is the enum member whose numeric value is 11, cast
			// directly.
			if (!Model.SearchCriteria.Value.OrderParam.Value.HasValue)
				Model.SearchCriteria.Value.OrderParam.Value = (AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract)11;
		}

		/// <summary>
		/// This method initializes all attribute collections 
		/// on controller model before any other method is called
		/// in the scope of current request
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Replaces SearchCriteria with a fresh instance, which discards any criteria already
			// on it. That is why Activate calls this before applying bound arguments and before
			// defaults.
			Model.SearchCriteria.Value = new SkinSearchQueryParametersModel();
			// Each node collection is created and then has InitializeChildNodes called on it, so
			// it starts empty but usable. The same pair of calls is repeated for the query columns
			// and selected skins.
			Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			// The selected-skin collection holds Int64 value nodes and starts empty on every
			// initialization.
			Model.SkinsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.SkinsSelected.Value.InitializeChildNodes();
		}

		#region Print PDF Action

		/// <summary>
		/// Action method that performs action PrintPDF
		/// </summary>	
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Initialize model before data update in case of stateless storage
			if (!ModelStorageEnabled && Model == null)
			{
				// Without model storage there may be no model yet, so one is built before
				// UpdateValueNodes writes the posted form values into it.
				InitializeModel(false);
			}

			// Update all notes in derived MVC controller
			UpdateValueNodes(frmData);
			// MainForm FormData Manual Update
			MainFormUpdateReferenceDataVersionNorm();
			// Stays an EmptyResult for AJAX requests that fail the credit or before-action check,
			// so only the added message reaches the client.
			ActionResult retVal = new EmptyResult();
			// The credit check uses the key "SkinManagementBulkAction.PrintPDF", while the credit
			// call below prefixes ScreenCode to the same action path.
			if (HasCreditsToPerformAction("SkinManagementBulkAction.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					// The after-action meta action runs whenever the internal action ran, but
					// credit is recorded only if IsActionSuccesful returns true.
					retVal = PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SkinManagementBulkAction.PrintPDF", "SkinManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					if (!Request.IsAjaxRequest())
					{
						// Elements are rebuilt before rendering because the view needs them, even
						// though the action itself did not run.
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
					// Same non-AJAX fallback as the before-action failure: the message is added
					// and the screen is shown again with the current model.
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			return retVal;
		}

		/// <summary>
		/// Internal Action method that performs action PrintPDF
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			// By default PrintPDF just re-renders the screen view with freshly initialized
			// elements. Derived controllers can override this method to produce other output.
			InitializeElements();
			return View(ViewName, Model);
		}
		#endregion PrintPDF Action

		/// <summary>
		/// Empty virtual hook that derived controllers can override to copy main form data into the
		/// model.
		/// </summary>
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
		/// Creates a new model for the current init action and perspective
		/// </summary>
        protected override SkinManagementBulkActionModel CreateModel()
        {
            // Builds the model from the stored _currentInitAction and _currentPerspective fields
            // rather than from request arguments.
            return new SkinManagementBulkActionModel(this._currentInitAction, this._currentPerspective);
        }

		#endregion Controller Methods
		/// <summary>
		/// Action method that performs action Activate
		/// </summary>
		/// 
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Activate(
						Nullable<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionPerspectiveEnum> perspective,
		
															Nullable<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionInitActionEnum> currentInitAction
,
									string allWords2Search,
					
					Nullable<int> pageNumber,
					
					Nullable<long> startIdx,
					
					Nullable<long> endIdx,
					
					Nullable<int> currentPagingStyle,
					
					Nullable<bool> displayAdvancedParams,
					
								Nullable<AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract> orderParam,
					
						Nullable<bool> searchExecuted,
									string code,
									string name,
									string description,
						Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state,
						Nullable<long> companyId,
									string companyIdText,
						Nullable<long> marketId,
									string marketIdText,
									string portalName			)
		{
			///Bind arguments to local properties
			this._currentPerspective = perspective;
            // The arguments are copied into _activate* fields so that
            // ProcessActivateBoundArguments can apply them after the model is created and its
            // collections are initialized.
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activateCode = code;
            this._activateName = name;
            this._activateDescription = description;
            this._activateState = state;
            this._activateCompanyId = companyId;
            this._activateCompanyIdText = companyIdText;
            this._activateMarketId = marketId;
            this._activateMarketIdText = marketIdText;
            this._activatePortalName = portalName;
			#region 1. Initialize Model and Model attributes

			// The whole sequence below runs only with model storage enabled. Its order matters:
			// the model is created, collections are created, arguments are applied and defaults
			// fill the remaining gaps.
			if (ModelStorageEnabled)
			{
				/// Initialize model first with the required values.
				BeforeModelInstanciation();
				// The init action is always Activate. The perspective falls back to Activate when
				// the query string omits it, so a bare request opens in the activation view.
				Model = new SkinManagementBulkActionModel(SkinManagementBulkActionInitActionEnum.Activate, _currentPerspective.HasValue ? (SkinManagementBulkActionPerspectiveEnum)_currentPerspective.Value : SkinManagementBulkActionPerspectiveEnum.Activate);
				AfterModelInstanciation();

				/// Initializes attribute collections that are not initialized when model is initialized.
				InitializeModelAttributes();

				/// Filter model with received arguments from Action method.
				ProcessActivateBoundArguments();

				/// Update the model values in case they are not set with default values on Action execution.
				SetModelDefaultValues();
				// Runs after defaults, so the context URL is updated from the fully populated
				// model.
				UpdateCurrentContextUrl();
			}

			#endregion 1. Initialize Model and Model attributes

			ActionResult retVal = new EmptyResult();
			// Uses the same gating as PrintPDF, with the credit key
			// "SkinManagementBulkAction.Activate".
			if (HasCreditsToPerformAction("SkinManagementBulkAction.Activate"))
			{
				if (ExecuteBeforeActionMetaAction("Activate"))
				{
					// The internal action runs only after both the credit and before-action checks
					// pass, and the after-action meta action follows it regardless of the outcome.
					retVal = ActivateInternal();
					ExecuteAfterActionMetaAction("Activate");
					if (IsActionSuccesful())
					{
						// Credit is recorded only for a successful action, under ScreenCode plus
						// ".SkinManagementBulkAction.Activate".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SkinManagementBulkAction.Activate", "SkinManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Activate");
					if (!Request.IsAjaxRequest())
					{
						// On a non-AJAX failure the elements are built from the model prepared
						// above, and the screen view is returned with the failure message.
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
					// Same non-AJAX fallback for insufficient credits: the elements are built and
					// the screen is rendered with the current model.
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			// This is an EmptyResult only for an AJAX request that failed one of the checks;
			// otherwise it is the view or the internal action's result.
			return retVal;
		}

	}
}
