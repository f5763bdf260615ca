namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Text;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.EntitiesBase;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	
	/// <summary>
	/// Auto-generated controller, used to handle the incoming action calls from the client.
	/// Base class for the <see cref="OpportunityDossierWorkspaceController"/> class.
	/// </summary>
	public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
	{
		#region Helper methods
		
		/// <summary>
		/// Removes all references to document elements that are no longer used by the view.
		/// This is made to avoid memory leaks and to speedup the binding processing (because persistent nodes have to check all Document elements on each value
		/// node changed, they get all Document elements and check if have still the document element refreshed)
		/// </summary>
		protected virtual void CleanElements()
		{
			_scrScrollBarForListSetNewDefaultScroll = null;
			_scrScrollBarForList = null;
			_scrScrollBarForListResize = null;
			_scrScrollBarForListResizeElement = null;
			_scrScrollBarForListHideShowSearch = null;
			_scrScrollBarForListBlockNoneDisplay = null;
			_scrScrollBarForListOnActions = null;
			_divHeaderPanelDiv = null;
			_btnDeclineOpportunityDossierButton = null;
			_btnCancelOpportunityDossierDeclineButton = null;
			_spnHeaderSpan = null;
			_divSearchDivWrapper = null;
			_divSearchDiv = null;
			_txtSimpleSearchInput = null;
			_btnSimpleSearchGo = null;
			_divAdvancedSearchLinkDiv = null;
			_lnkAdvancedSearchLink = null;
			_divFilterDossierDiv = null;
			_frmAdvancedSearchForm = null;
			_divSeparator = null;
			_spnSeparatorSpn = null;
			_divAdvancedSearchDiv = null;
			_divAdvancedSearchColumnOne = null;
			_divglobalKeywordWrapper = null;
			_lblGlobalKeywordSearchLabel = null;
			_txtGlobalKeywordTextbox = null;
			_divNameWrapper = null;
			_lblNameSearchLabel = null;
			_txtNameTextbox = null;
			_divPPNWrapper = null;
			_lblProcedureProfileLabel = null;
			_selProcedureProfileSelect = null;
			_divDatesWrapper = null;
			_lblCreateDateLabel = null;
			_divDatesDiv = null;
			_divDate1 = null;
			_dtmbCreateDateFromBox = null;
			_divDate2 = null;
			_dtmbCreateDateToBox = null;
			_lblDateSeparator = null;
			_divRepliedByWrapper = null;
			_lblRepliedByLabel = null;
			_divRepliedByDiv = null;
			_tagRepliedByTag = null;
			_lnkAddRepliedByUsers = null;
			_divAdvancedSearchColumnSecond = null;
			_divFindingInWrapper = null;
			_lblFindingInLabel = null;
			_selFindingInSelect = null;
			_divReferenceWrapper = null;
			_lblReferenceLabel = null;
			_txtReferenceTextbox = null;
			_divBuyerWrapper = null;
			_lblBuyerLabel = null;
			_txtBuyerTextbox = null;
			_divReplyDeadlinesWrapper = null;
			_lblReplyDeadlinesLabel = null;
			_divReplyDeadlinesDiv = null;
			_divReplyDeadline1 = null;
			_dtmbReplyDeadlineFromBox = null;
			_divReplyDeadline2 = null;
			_dtmbReplyDeadlineToBox = null;
			_lblReplyDeadlineSeparator = null;
			_divAdvancedSearchColumnThree = null;
			_divStatusWrapper = null;
			_lblStatusLabel = null;
			_selStatusSelect = null;
			_divDescriptionWrapper = null;
			_lblDescriptionLabel = null;
			_txtDescriptionTextbox = null;
			_divLocationWrapper = null;
			_lblLocationLabel = null;
			_txtLocationTextbox = null;
			_divViewedByWrapper = null;
			_lblViewedByLabel = null;
			_divViewedByDiv = null;
			_tagViewedByTag = null;
			_lnkAddViewedByUsers = null;
			_divClearDiv = null;
			_divAdvancedSearchActionsDiv = null;
			_lnkSaveSearchAsFolder = null;
			_btnHideAdvancedSearchButton = null;
			_btnShowAdvancedSearchButton = null;
			_btnSearchButton = null;
			_lnkResetSearchLink = null;
			_divClearDiv2 = null;
			_divOpportunityDossierFilterAndOrderingDiv = null;
			_tblOpportunityDossierFilterAndOrderingTable = null;
			_trOpportunityDossierFilterAndOrderingRow = null;
			_tdOpportunityDossierFilterCell = null;
			_selFilteringStatesSel = null;
			_tdOpportunityDossierOrderingCell = null;
			_selSortingStatesSel = null;
			_divAlertWidgetDiv = null;
			_tblAlertTable = null;
			_trAlertRow = null;
			_tdLabelCell = null;
			_spnLabelSpan = null;
			_tdCloseCell = null;
			_imgCloseImageP2Gen = null;
			_divOpportunityDossierListDiv = null;
			_fltOpportunityDossierListFT = null;
			_divScrollbarOpportunityDossierListFT = null;
			_divScrollbarOpportunityDossierListFTContent = null;
			_divOpportunityDossierActionsAndPagingDiv = null;
			_tblOpportunityDossierActionsAndPagingTable = null;
			_trOpportunityDossierActionsAndPagingRow = null;
			_tdOpportunityDossierActionsCell = null;
			_cmActionsContextMenu = null;
			_tdOpportunityDossierPagingCell = null;
			_spnOpportunityDossiersCountLbl = null;
			_spnOpportunityDossiersCount = null;
			_frmOpportunityDossierDetailForm = null;
			_divOpportunityDossierDetailWrapper = null;
			_divOpportunityDossierNothingSelected = null;
			_imgNothingSelectedImage = null;
			_divOpportunityDossierNothingSelectedBrkBreaklineNothingSelected = null;
			_spnNothingSelected = null;
		}
		
		#endregion
/// <summary>
		/// Method used to set default values for all Nodes of the model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		/// <summary>
		/// Method used to initialize attributes of all Nodes of the model.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
		
#region FilterOpportunityDossierBySearch
		/// <summary>
		/// Handles the incoming action "FilterOpportunityDossierBySearch" for "OpportunityDossierWorkspaceModel".
		/// This will refresh the model with the changes, from the view form with name "AdvancedSearchForm".
		/// In the first part of this action method, the model will be synchronized with data received from the client.<br />
		/// In the second part, the action will be executed (it may redirect or alter the structure of the model).<br />
		/// In the last part, the result of the executed action will be returned (an Actionresult element).
		/// </summary>
		/// <param name="frmData">Received values from client.</param>
		/// <returns>Returns an Actionresult result.</returns>
        public ActionResult FilterOpportunityDossierBySearch (FormCollection frmData)
		{
			// Builds a fresh model only when no stored model exists to reuse. With storage
			// enabled, a null Model is left as it is and the later steps depend on the base class
			// to handle it.
			if (!ModelStorageEnabled && (Model == null))
			{
				// The model has to exist before the form values are applied to it, or
				// UpdateValueNodes would have nothing to write into.
				InitializeModel(false, null, null, null);
			}
			// Form values are applied before the reference data refresh, so that refresh works on
			// the values the client just posted.
			UpdateValueNodes(frmData);
			AdvancedSearchFormUpdateReferenceDataVersionNorm();
			ActionResult returnActionResult = new EmptyResult();
			
			// The credit check comes before the before-hook and the action itself. When credits
			// are short, no custom code runs and no credit is spent.
			if (HasCreditsToPerformAction("OpportunityDossierWorkspace.FilterOpportunityDossierBySearch")){
				// A false result from the before-hook skips the action, the after-hook and the
				// credit charge.
				if (ExecuteBeforeActionMetaAction("FilterOpportunityDossierBySearch"))
				{
					returnActionResult = FilterOpportunityDossierBySearchInternal(frmData);
				
					// The after-hook runs even when the internal action did not succeed. Only the
					// credit charge below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("FilterOpportunityDossierBySearch");
					
					// Credits are spent only after the action ran and reported success. A failed
					// action or a redirect that is not marked successful costs nothing.
					if(IsActionSuccesful())
					{
						// Credits Management. View Action consumes one credit or does nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.FilterOpportunityDossierBySearch", "OpportunityDossierWorkspace", "BusinessLine");
					}
				}
				else
				{
					// Records the failure message for the client. For AJAX calls the action still
					// returns the EmptyResult set above, so the message has to travel some other
					// way.
					AddExecuteBeforeActionFailedMessage("FilterOpportunityDossierBySearch");
					
					// A full-page request gets the whole view again, so the message shows inside
					// the page. An AJAX request gets an empty body.
					if(!Request.IsAjaxRequest())
					{
						// Elements must be initialized before View is called, because the view
						// binds to them.
						InitializeElements();
						returnActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Not available. Show error message.
				AddCreditsInsufficientMessage();
				// Same split as the before-hook failure: only non-AJAX requests get the view back.
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnActionResult = View(ViewName, Model);
				}
			}
			
			// Can still be the EmptyResult from the start when the request is AJAX and the action
			// did not run.
			return returnActionResult;
		}
		
		/// <summary>
		/// Handles the incoming action "FilterOpportunityDossierBySearch" for model "OpportunityDossierWorkspaceModel".<br />
		/// This method will be called by <see cref="FilterOpportunityDossierBySearch"/> after having executed the "before" method associated with this call.
		/// </summary>
		/// <param name="frmData">Received values from client.</param>
		/// <returns>Returns an Actionresult result.</returns>
		protected virtual ActionResult FilterOpportunityDossierBySearchInternal(FormCollection frmData)
		{
			
			// The base version only re-renders. Overrides are where filtering on the posted form
			// would go.
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// This method will update the "AdvancedSearchFormModel" model, based on the information received from the view form.
		/// </summary>
		/// <param name="frmData">Received values from client.</param>
		public virtual void FillModelWithAdvancedSearchFormFormData(FormCollection frmData)
		{
		}
		
		/// <summary>
		/// This method will update the "OpportunityDossierDetailFormModel" model, based on the information received from the view form.
		/// </summary>
		/// <param name="frmData">Received values from client.</param>
		public virtual void FillModelWithOpportunityDossierDetailFormFormData(FormCollection frmData)
		{
		}
		
		/// <summary>
		/// Block of code used for updating all the nodes with the most recent received reference-data.
		/// </summary>
		private void AdvancedSearchFormUpdateReferenceDataVersionNorm()
		{
		}
		
		/// <summary>
		/// Auxiliary procedure, for updating nodes with reference-data from the cache.<br />
		/// This procedure has the responsability of updating:
		/// 	<list type="bullet">
		///			<item>Cache Nodes</item>
		///			<item>Reference Data Lists</item>
		///			<item>DocumentElements, only if a fragment is refreshing or loading.</item>
		///			</list>
		/// </summary>
		private void AdvancedSearchFormExtensibleAttributesUpdate()
		{
		}
		
		
		
		/// <summary>
		/// Block of code used for updating all the nodes with the most recent received reference-data.
		/// </summary>
		private void OpportunityDossierDetailFormUpdateReferenceDataVersionNorm()
		{
		}
		
		/// <summary>
		/// Auxiliary procedure, for updating nodes with reference-data from the cache.<br />
		/// This procedure has the responsability of updating:
		/// 	<list type="bullet">
		///			<item>Cache Nodes</item>
		///			<item>Reference Data Lists</item>
		///			<item>DocumentElements, only if a fragment is refreshing or loading.</item>
		///			</list>
		/// </summary>
		private void OpportunityDossierDetailFormExtensibleAttributesUpdate()
		{
		}
		
		
#endregion
		
		/// <summary>
		/// Creates a new instance of the <see cref="OpportunityDossierWorkspaceModel"/> class.
		/// This method is used to initialize a model of type "OpportunityDossierWorkspaceModel",
		/// executing the "BeforeModelInstanciation" and "AfterModelInstanciation" custom methods in the process.
		/// </summary>
		/// <returns>Returns a new instance of the <see cref="OpportunityDossierWorkspaceModel"/> class.</returns>
		protected override OpportunityDossierWorkspaceModel CreateModel()
		{
			// Unlike Index, this passes _currentPerspective without replacing a null with Main.
			return new OpportunityDossierWorkspaceModel(OpportunityDossierWorkspaceInitActionEnum.Index, _currentPerspective);
		}
			
#region Index
		/// <summary>
		/// Handles the incoming action "Index" for model "OpportunityDossierWorkspaceModel" from HttpGet.
		/// In the first part of this action method, the model will be synchronized with data received as arguments.
		/// In the second part, the action will be executed (it may redirect or alter the structure of the model).
		/// In the last part, the result of the executed action will be returned (an ActionResult element).
		/// </summary>
		/// <param name="allWords2Search">Argument received, which is the value of the argument "allWords2Search" and will be set on the model attribute "AllWords2Search".</param>
		/// <param name="name">Argument received, which is the value of the argument "name" and will be set on the model attribute "Name".</param>
		/// <param name="reference">Argument received, which is the value of the argument "reference" and will be set on the model attribute "Reference".</param>
		/// <param name="description">Argument received, which is the value of the argument "description" and will be set on the model attribute "Description".</param>
		/// <param name="procedureProfileType">Argument received, which is the value of the argument "procedureProfileType" and will be set on the model attribute "ProcedureProfileType".</param>
		/// <param name="location">Argument received, which is the value of the argument "location" and will be set on the model attribute "Location".</param>
		/// <param name="createDateFrom">Argument received, which is the value of the argument "createDateFrom" and will be set on the model attribute "CreateDateFrom".</param>
		/// <param name="createDateTo">Argument received, which is the value of the argument "createDateTo" and will be set on the model attribute "CreateDateTo".</param>
		/// <param name="replyDeadlineFrom">Argument received, which is the value of the argument "replyDeadlineFrom" and will be set on the model attribute "ReplyDeadlineFrom".</param>
		/// <param name="replyDeadlineTo">Argument received, which is the value of the argument "replyDeadlineTo" and will be set on the model attribute "ReplyDeadlineTo".</param>
		/// <param name="baseState">Argument received, which is the value of the argument "baseState" and will be set on the model attribute "FilterStates.BaseState".</param>
		/// <param name="filteringState">Argument received, which is the value of the argument "filteringState" and will be set on the model attribute "CurrentFilteringState".</param>
		/// <param name="sortingState">Argument received, which is the value of the argument "sortingState" and will be set on the model attribute "CurrentSortingState".</param>
		/// <param name="folderCode">Argument received, which is the value of the argument "folderCode" and will be set on the model attribute "OpportunityDossiers.ListedOpportunityDossiers.ExtraFolder.ExtraFolderBusinessKey.ExtraFolderCode".</param>
		/// <param name="advSrchFolderCode">Argument received, which is the value of the argument "advSrchFolderCode" and will be set on the model attribute "OpportunityDossiers.ListedOpportunityDossiers.ExtraFolder.ExtraFolderBusinessKey.ExtraFolderCode".</param>
		/// <param name="selectedDossier">Argument received, which is the value of the argument "selectedDossier" and will be set on the model attribute "CurrentOpportunityDossier".</param>
		/// <param name="showAdvancedSearch">Argument received, which is the value of the argument "showAdvancedSearch" and will be set on the model attribute "AdvancedSearchForm.ShowAdvancedSearch".</param>
		/// <param name="showadvancedsearchfields">Argument received, which is the value of the argument "showadvancedsearchfields" and will be set on the model attribute "AdvancedSearchForm.ShowAdvancedSearch".</param>
		/// <param name="pageidx">Argument received, which is the value of the argument "pageidx" and will be set on the model attribute "OpportunityDossiers.ListedOpportunityDossiers.ListBehavior.PageIndex".</param>
		/// <returns>Returns an ActionResult result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string allWords2Search, string name, string reference, string description, string procedureProfileType, string location, string createDateFrom, string createDateTo, string replyDeadlineFrom, string replyDeadlineTo, OpportunityDossierStateDataContract? baseState, int? filteringState, OpportunityDossierWorkspaceSortingDataContract? sortingState, string folderCode, string advSrchFolderCode, string selectedDossier, bool? showAdvancedSearch, bool? showadvancedsearchfields, int? pageidx)
		{
			// Every argument is copied into a field before the model exists.
			// ProcessIndexBoundArguments and the hooks read these fields later.
			_indexallWords2Search = allWords2Search;
			_indexname = name;
			_indexreference = reference;
			_indexdescription = description;
			_indexprocedureProfileType = procedureProfileType;
			_indexlocation = location;
			// DateTime.TryParse uses the current thread culture. The same query string can parse
			// on one server culture and fail on another.
			DateTime createDateFromValue;
			// Parsing is lenient. A null, empty or unreadable value does not raise an error; it
			// just clears the bound date. For example, createDateFrom="notadate" gives null, so
			// that filter is dropped without a message.
			if (DateTime.TryParse(createDateFrom, out createDateFromValue))
			{
				_indexcreateDateFrom = createDateFromValue;
			}
			else
			{
			    // Null here means "no lower bound on the create date".
			    _indexcreateDateFrom = null;
			}
			DateTime createDateToValue;
			// Same lenient parsing as createDateFrom. The range is not checked, so a "from" date
			// later than the "to" date is accepted here.
			if (DateTime.TryParse(createDateTo, out createDateToValue))
			{
				_indexcreateDateTo = createDateToValue;
			}
			else
			{
			    _indexcreateDateTo = null;
			}
			DateTime replyDeadlineFromValue;
			// Reply deadline bounds follow the same rule: unparsable input becomes null.
			if (DateTime.TryParse(replyDeadlineFrom, out replyDeadlineFromValue))
			{
				_indexreplyDeadlineFrom = replyDeadlineFromValue;
			}
			else
			{
			    _indexreplyDeadlineFrom = null;
			}
			DateTime replyDeadlineToValue;
			if (DateTime.TryParse(replyDeadlineTo, out replyDeadlineToValue))
			{
				_indexreplyDeadlineTo = replyDeadlineToValue;
			}
			else
			{
			    _indexreplyDeadlineTo = null;
			}
			// Nullable query arguments stay null when they are absent from the URL. Overrides must
			// treat null as "not supplied".
			_indexbaseState = baseState;
			_indexfilteringState = filteringState;
			_indexsortingState = sortingState;
			_indexfolderCode = folderCode;
			// folderCode and advSrchFolderCode are bound separately, even though both target the
			// same model attribute.
			_indexadvSrchFolderCode = advSrchFolderCode;
			_indexselectedDossier = selectedDossier;
			_indexshowAdvancedSearch = showAdvancedSearch;
			// showAdvancedSearch and showadvancedsearchfields are separate arguments. Binding
			// matches them by name only, so both can arrive together.
			_indexshowadvancedsearchfields = showadvancedsearchfields;
			// pageidx is passed through without a range check. Zero, negative or null values reach
			// ProcessIndexBoundArguments unchanged.
			_indexpageidx = pageidx;

			// With model storage enabled, each Index call replaces the stored model with a new
			// one. Any earlier search state in it is discarded.
			if (ModelStorageEnabled)
      		{
      			// The Before and After instantiation hooks wrap only this construction. They do
      			// not run when storage is disabled.
      			BeforeModelInstanciation();
      			// A null perspective falls back to Main. GetPageId and GetPackageId only know
      			// Main, so another perspective gives them null.
      			Model = new OpportunityDossierWorkspaceModel(OpportunityDossierWorkspaceInitActionEnum.Index, _currentPerspective == null ? OpportunityDossierWorkspacePerspectiveEnum.Main : (OpportunityDossierWorkspacePerspectiveEnum)_currentPerspective);
      			AfterModelInstanciation();
	      		
	      		// Order matters here. Attributes come first, then the bound arguments are applied,
	      		// then the defaults. Any default set in SetModelDefaultValues therefore overwrites
	      		// a value taken from the URL.
	      		InitializeModelAttributes();
		        ProcessIndexBoundArguments();
	      		SetModelDefaultValues();
				// Runs after the arguments are applied, so the stored context URL reflects this
				// request.
				UpdateCurrentContextUrl();
	      	}
			ActionResult actionResult = new EmptyResult();
		
			
			// Index is charged like the other actions. Opening the workspace can be refused when
			// credits are short.
			if (HasCreditsToPerformAction("OpportunityDossierWorkspace.Index")){
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					actionResult = IndexInternal();
				
					// The after-hook runs even when IndexInternal returned early because of a
					// redirect.
					ExecuteAfterActionMetaAction("Index");
					
					// A redirect from InitModel does not charge a credit unless the action is
					// marked successful.
					if(IsActionSuccesful())
					{
						// Credits Management. View Action consumes one credit or does nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.Index", "OpportunityDossierWorkspace", "BusinessLine");
					}
				}
				else
				{
					// On a full page load the view is still rendered, so the user sees the failure
					// message rather than an empty response.
					AddExecuteBeforeActionFailedMessage("Index");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Not available. Show error message.
				AddCreditsInsufficientMessage();
				// Without credits, a full-page Index still renders with the current model so the
				// message can be shown. When storage is disabled, that model may never have been
				// created by this call.
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			
			return actionResult;
		}
		
		/// <summary>
		/// Handles the incoming action "Index" for model "OpportunityDossierWorkspaceModel".<br />
		/// This method will be called after having executed the "before" method associated with this call.
		/// In the previous methods, the model will be synchronized with data received as arguments. This method will conclude the action and will return the current model.
		/// </summary>
		/// <returns>Returns an Actionresult result.</returns>
		protected virtual ActionResult IndexInternal()
		{
			// InitModel may start a redirect. That is why the check below must come right after
			// it, before anything is rendered.
			InitModel();
			
			// After a redirect has started, rendering a view would write a second response.
			// EmptyResult leaves the redirect alone.
			if(IsRequestBeingRedirected) return new EmptyResult();
			
			// A subclass can set AvoidInitializingElements to skip building elements and view
			// actions. The view is then returned with whatever elements already exist.
			if(!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		/// <summary>
		/// Method for updating values received from the client.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
		}
		
		/// <summary>
		/// Only the perspective goes into the link. Search terms, dates, folder and page index are
		/// not carried over. With perspective Main the link is
		/// "Tendering/OpportunityDossierWorkspace/Index?Perspective=Main". Model must not be null
		/// here.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Tendering/OpportunityDossierWorkspace/Index");
			// The enum value is written in its string form, and the framework binds it back to the
			// perspective by that name.
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
		
			return sb.ToString();
		}
		/// <summary>
		/// This is the HyperLink Method. This method should return a string with the generated hyperlink for the current action method of the controller,
		/// using the value of the members.
		/// </summary>
		/// <returns>Returns the hyperlink <see cref="System.String"/> for the current request.</returns>
		protected override string GetHyperLink()
		{
			string returnedHyperLink = null;
			// Returns null for any model not started by Index, and also when there is no model at
			// all.
			if (Model != null && Model.InitAction == OpportunityDossierWorkspaceInitActionEnum.Index)
			{
				returnedHyperLink = GetIndexHyperLink();
			}
			return returnedHyperLink;
		}
		/// <summary>
		/// This Method returns the current pageId based on the model's CurrentPerspective
		/// </summary>
		/// <returns>Returns the current pageId <see cref="System.String"/>.</returns>
		protected override string GetPageId()
		{
			// A perspective other than Main leaves the page id null.
			string pageId = null;
			if (Model != null)
			{
				switch (Model.CurrentPerspective){
                	case OpportunityDossierWorkspacePerspectiveEnum.Main:
                		pageId = "10003705";
                		break;
                	default:
                		break;
                }
			}
			else 
			{
            	// Without a model, the id used for Main is assumed, so callers always get a page
            	// id when no model exists.
            	pageId = "10003705";
			}
			return pageId;
		}
		
		
		/// <summary>
		/// This Method returns the current packageId based on the model's CurrentPerspective
		/// </summary>
		/// <returns>Returns the current packageId <see cref="System.String"/>.</returns>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, a missing model gives a null package id, not the Main one.
			string packageId = null;
			if(Model != null)
			{
				switch (Model.CurrentPerspective){
                	case OpportunityDossierWorkspacePerspectiveEnum.Main:
                		// The package id is the page id with a "tendering." prefix. Keep the two
                		// in step if either one changes.
                		packageId = "tendering.10003705";
                		break;
                	default:
                		break;
                }
			}
			return packageId;
		}
#endregion
		
#region ExecuteSimpleSearch
		/// <summary>
		/// Handles the incoming action "ExecuteSimpleSearch" for "OpportunityDossierWorkspaceModel".
		/// This will refresh the model with the changes, from the view form with name "SearchForm".
		/// In the first part of this action method, the model will be synchronized with the most recent modifications.<br />
		/// In the second part, the action will be executed (it may redirect or alter the structure of the model).<br />
		/// In the last part, the result of the executed action will be returned (an Actionresult element).
		/// </summary>
		/// <param name="inputText">Argument received, which is the value of the argument "inputText" and will be set on the model attribute "AllWords2Search".</param>
		/// <returns>Returns an Actionresult result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExecuteSimpleSearch (string inputText)
		{
			// Stored before any credit check, so overrides can read the search text even when the
			// action is later refused.
			_executeSimpleSearchInputText = inputText;

			// Arguments reach the model only through ProcessExecuteSimpleSearchBoundArguments, and
			// only when model storage is enabled. When storage is disabled, the text stays in the
			// field.
			if (ModelStorageEnabled)
			{
				ProcessExecuteSimpleSearchBoundArguments();
				UpdateCurrentContextUrl();
			}
			// This action, like the ones below, has no null-Model guard, unlike
			// FilterOpportunityDossierBySearch.
			ActionResult returnActionResult = new EmptyResult();
			
			// The key checked here has no ScreenCode prefix, while the key charged below does.
			// Renaming the action means changing both strings.
			if (HasCreditsToPerformAction("OpportunityDossierWorkspace.ExecuteSimpleSearch")){
				if (ExecuteBeforeActionMetaAction("ExecuteSimpleSearch"))
				{
					// Charging follows the same rule as Index: only after the after-hook and only
					// on success.
					returnActionResult = ExecuteSimpleSearchInternal();
				
					ExecuteAfterActionMetaAction("ExecuteSimpleSearch");
					
					if(IsActionSuccesful())
					{
						// Credits Management. View Action consumes one credit or does nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.ExecuteSimpleSearch", "OpportunityDossierWorkspace", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ExecuteSimpleSearch");
					
					// AJAX callers get an empty result when refused, full-page callers get the
					// re-rendered view.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Not available. Show error message.
				AddCreditsInsufficientMessage();
				// Same credit-shortage handling as the other actions.
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnActionResult = View(ViewName, Model);
				}
			}
			
			return returnActionResult;
		}
		
		/// <summary>
		/// Handles the incoming action "ExecuteSimpleSearch" for model "OpportunityDossierWorkspaceModel".<br />
		/// This method will be called by <see cref="ExecuteSimpleSearch"/> after having executed the "before" method associated with this call.
		/// This method will conclude the action and will return the current model.
		/// </summary>
		/// <returns>Returns an Actionresult result.</returns>
		protected virtual ActionResult ExecuteSimpleSearchInternal()
		{
			
			// The base version only re-renders. The search itself belongs in an override or in the
			// bound-argument step.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Method for updating values received from the client.
		/// </summary>
		protected virtual void ProcessExecuteSimpleSearchBoundArguments()
		{
		}
#endregion
		
#region ChangeAdvancedSearchVisibility
		/// <summary>
		/// Handles the incoming action "ChangeAdvancedSearchVisibility" for "OpportunityDossierWorkspaceModel".
		/// This method will not refresh the model's data, so the model won't be synchronized with basic changes.<br />
		/// In the first part, the action will be executed (it may redirect or alter the structure of the model).<br />
		/// In the last part, the result of the executed action will be returned (an Actionresult element).
		/// </summary>
		/// <param name="showAdvancedSearch">Argument received, which is the value of the argument "showAdvancedSearch" and will be set on the model attribute "AdvancedSearchForm.ShowAdvancedSearch".</param>
		/// <returns>Returns an Actionresult result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeAdvancedSearchVisibility (bool? showAdvancedSearch)
		{
			// A null value means the flag was missing from the query string. What that means is
			// left to the bound-argument override.
			_changeAdvancedSearchVisibilityShowAdvancedSearch = showAdvancedSearch;

			if (ModelStorageEnabled)
			{
				// Unlike Index, this updates the existing stored model instead of replacing it.
				ProcessChangeAdvancedSearchVisibilityBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult returnActionResult = new EmptyResult();
			
			// Just changing what is visible still goes through the credit check, and it is charged
			// when it succeeds.
			if (HasCreditsToPerformAction("OpportunityDossierWorkspace.ChangeAdvancedSearchVisibility")){
				if (ExecuteBeforeActionMetaAction("ChangeAdvancedSearchVisibility"))
				{
					// Follows the same before/after-hook and charge order as Index.
					returnActionResult = ChangeAdvancedSearchVisibilityInternal();
				
					ExecuteAfterActionMetaAction("ChangeAdvancedSearchVisibility");
					
					if(IsActionSuccesful())
					{
						// Credits Management. View Action consumes one credit or does nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.ChangeAdvancedSearchVisibility", "OpportunityDossierWorkspace", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeAdvancedSearchVisibility");
					
					// Refusal handling is the same as in the other actions.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Not available. Show error message.
				AddCreditsInsufficientMessage();
				// Full-page requests get the view back with the insufficient-credits message.
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnActionResult = View(ViewName, Model);
				}
			}
			
			return returnActionResult;
		}
		
		/// <summary>
		/// Handles the incoming action "ChangeAdvancedSearchVisibility" for model "OpportunityDossierWorkspaceModel".<br />
		/// This method will be called by <see cref="ChangeAdvancedSearchVisibility"/> after having executed the "before" method associated with this call.
		/// This method will conclude the action and will return the current model.
		/// </summary>
		/// <returns>Returns an Actionresult result.</returns>
		protected virtual ActionResult ChangeAdvancedSearchVisibilityInternal()
		{
			
			// Both element and view-action initialization run, so a visibility toggle rebuilds the
			// full view.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Method for updating values received from the client.
		/// </summary>
		protected virtual void ProcessChangeAdvancedSearchVisibilityBoundArguments()
		{
		}
#endregion
		
#region ChangeAdvancedSearchFieldsVisibility
		/// <summary>
		/// Handles the incoming action "ChangeAdvancedSearchFieldsVisibility" for "OpportunityDossierWorkspaceModel".
		/// This method will not refresh the model's data, so the model won't be synchronized with basic changes.<br />
		/// In the first part, the action will be executed (it may redirect or alter the structure of the model).<br />
		/// In the last part, the result of the executed action will be returned (an Actionresult element).
		/// </summary>
		/// <param name="showAdvancedSearchFields">Argument received, which is the value of the argument "showAdvancedSearchFields" and will be set on the model attribute "AdvancedSearchForm.ShowAdvancedSearch".</param>
		/// <param name="showAdvancedSearchFieldsWhenHasNoResults">Argument received, which is the value of the argument "showAdvancedSearchFieldsWhenHasNoResults" and will be set on the model attribute "AdvancedSearchForm.ShowAdvancedSearch".</param>
		/// <returns>Returns an Actionresult result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeAdvancedSearchFieldsVisibility (bool? showAdvancedSearchFields, bool? showAdvancedSearchFieldsWhenHasNoResults)
		{
			// Both flags are stored independently. Either or both can be null when missing from
			// the query.
			_changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields = showAdvancedSearchFields;
			_changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults = showAdvancedSearchFieldsWhenHasNoResults;

			// Applied to the stored model only when storage is enabled.
			if (ModelStorageEnabled)
			{
				ProcessChangeAdvancedSearchFieldsVisibilityBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult returnActionResult = new EmptyResult();
			
			// Checked and charged under its own action key, separate from
			// ChangeAdvancedSearchVisibility.
			if (HasCreditsToPerformAction("OpportunityDossierWorkspace.ChangeAdvancedSearchFieldsVisibility")){
				if (ExecuteBeforeActionMetaAction("ChangeAdvancedSearchFieldsVisibility"))
				{
					// Hook and charge order match the other actions.
					returnActionResult = ChangeAdvancedSearchFieldsVisibilityInternal();
				
					ExecuteAfterActionMetaAction("ChangeAdvancedSearchFieldsVisibility");
					
					if(IsActionSuccesful())
					{
						// Credits Management. View Action consumes one credit or does nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.ChangeAdvancedSearchFieldsVisibility", "OpportunityDossierWorkspace", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeAdvancedSearchFieldsVisibility");
					
					// AJAX refusals return an empty body.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Not available. Show error message.
				AddCreditsInsufficientMessage();
				// Same insufficient-credits handling as the other actions.
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnActionResult = View(ViewName, Model);
				}
			}
			
			return returnActionResult;
		}
		
		/// <summary>
		/// Handles the incoming action "ChangeAdvancedSearchFieldsVisibility" for model "OpportunityDossierWorkspaceModel".<br />
		/// This method will be called by <see cref="ChangeAdvancedSearchFieldsVisibility"/> after having executed the "before" method associated with this call.
		/// This method will conclude the action and will return the current model.
		/// </summary>
		/// <returns>Returns an Actionresult result.</returns>
		protected virtual ActionResult ChangeAdvancedSearchFieldsVisibilityInternal()
		{
			
			// The base version only re-renders with the current model.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Method for updating values received from the client.
		/// </summary>
		protected virtual void ProcessChangeAdvancedSearchFieldsVisibilityBoundArguments()
		{
		}
#endregion
		
#region ResetSearch
		/// <summary>
		/// Handles the incoming action "ResetSearch" for "OpportunityDossierWorkspaceModel".
		/// This method will not refresh the model's data, so the model won't be synchronized with basic changes.<br />
		/// In the first part, the action will be executed (it may redirect or alter the structure of the model).<br />
		/// In the last part, the result of the executed action will be returned (an Actionresult element).
		/// </summary>
		/// <returns>Returns an Actionresult result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResetSearch ()
		{
			
			// ResetSearch takes no arguments and neither updates the context URL nor runs a
			// bound-argument step. The stored URL keeps the previous action's values.
			ActionResult returnActionResult = new EmptyResult();
			
			// Resetting is still subject to the credit check and is charged on success.
			if (HasCreditsToPerformAction("OpportunityDossierWorkspace.ResetSearch")){
				if (ExecuteBeforeActionMetaAction("ResetSearch"))
				{
					// The base ResetSearchInternal clears nothing itself. Any clearing of the
					// search has to be done by an override or by the hooks.
					returnActionResult = ResetSearchInternal();
				
					ExecuteAfterActionMetaAction("ResetSearch");
					
					if(IsActionSuccesful())
					{
						// Credits Management. View Action consumes one credit or does nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.ResetSearch", "OpportunityDossierWorkspace", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearch");
					
					// Refusal handling is the same as in the other actions.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Not available. Show error message.
				AddCreditsInsufficientMessage();
				// Full-page requests get the view back with the message.
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnActionResult = View(ViewName, Model);
				}
			}
			
			return returnActionResult;
		}
		
		/// <summary>
		/// Handles the incoming action "ResetSearch" for model "OpportunityDossierWorkspaceModel".<br />
		/// This method will be called by <see cref="ResetSearch"/> after having executed the "before" method associated with this call.
		/// This method will conclude the action and will return the current model.
		/// </summary>
		/// <returns>Returns an Actionresult result.</returns>
		protected virtual ActionResult ResetSearchInternal()
		{
			
			// The base version only re-renders.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
#endregion
		
#region SaveSearchAsFolder
		/// <summary>
		/// Handles the incoming action "SaveSearchAsFolder" for "OpportunityDossierWorkspaceModel".
		/// This method will not refresh the model's data, so the model won't be synchronized with basic changes.<br />
		/// In the first part, the action will be executed (it may redirect or alter the structure of the model).<br />
		/// In the last part, the result of the executed action will be returned (an Actionresult element).
		/// </summary>
		/// <param name="popUpModelKey">Argument received, which is the value of the argument "popUpModelKey" and will be set on the model attribute "FolderName.SavingFolderPopUpModelKey".</param>
		/// <returns>Returns an Actionresult result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SaveSearchAsFolder (string popUpModelKey)
		{
			// The popup model key is stored as received. Null or empty is not checked here.
			_saveSearchAsFolderPopUpModelKey = popUpModelKey;

			if (ModelStorageEnabled)
			{
				// The key reaches the model only through the bound-argument override, and only
				// when storage is enabled.
				ProcessSaveSearchAsFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult returnActionResult = new EmptyResult();
			
			// Saving a folder is charged through the same view-action credit path as browsing.
			if (HasCreditsToPerformAction("OpportunityDossierWorkspace.SaveSearchAsFolder")){
				if (ExecuteBeforeActionMetaAction("SaveSearchAsFolder"))
				{
					// Saving happens only if the before-hook allows it, and it is charged only on
					// success.
					returnActionResult = SaveSearchAsFolderInternal();
				
					ExecuteAfterActionMetaAction("SaveSearchAsFolder");
					
					if(IsActionSuccesful())
					{
						// Credits Management. View Action consumes one credit or does nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.SaveSearchAsFolder", "OpportunityDossierWorkspace", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAsFolder");
					
					// AJAX refusals return an empty body.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Not available. Show error message.
				AddCreditsInsufficientMessage();
				// Full-page requests get the view back with the message.
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnActionResult = View(ViewName, Model);
				}
			}
			
			return returnActionResult;
		}
		
		/// <summary>
		/// Handles the incoming action "SaveSearchAsFolder" for model "OpportunityDossierWorkspaceModel".<br />
		/// This method will be called by <see cref="SaveSearchAsFolder"/> after having executed the "before" method associated with this call.
		/// This method will conclude the action and will return the current model.
		/// </summary>
		/// <returns>Returns an Actionresult result.</returns>
		protected virtual ActionResult SaveSearchAsFolderInternal()
		{
			
			// The base version only re-renders. Persisting the folder is left to overrides.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Method for updating values received from the client.
		/// </summary>
		protected virtual void ProcessSaveSearchAsFolderBoundArguments()
		{
		}
#endregion
		
#region DeleteExtraFolder
		/// <summary>
		/// Handles the incoming action "DeleteExtraFolder" for "OpportunityDossierWorkspaceModel".
		/// This method will not refresh the model's data, so the model won't be synchronized with basic changes.<br />
		/// In the first part, the action will be executed (it may redirect or alter the structure of the model).<br />
		/// In the last part, the result of the executed action will be returned (an Actionresult element).
		/// </summary>
		/// <param name="extraFolderCode">Argument received, which is the value of the argument "extraFolderCode" and will be set on the model attribute "ExtraFolderToDelete.ExtraFolderBusinessKey.ExtraFolderCode".</param>
		/// <returns>Returns an Actionresult result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteExtraFolder (string extraFolderCode)
		{
			// The folder code is stored without a check. Null, empty or unknown codes reach the
			// bound-argument step unchanged.
			_deleteExtraFolderExtraFolderCode = extraFolderCode;

			// The code is only passed into the model when storage is enabled.
			if (ModelStorageEnabled)
			{
				ProcessDeleteExtraFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			ActionResult returnActionResult = new EmptyResult();
			
			// The credit check happens before any deletion logic runs, so a user short of credits
			// cannot delete.
			if (HasCreditsToPerformAction("OpportunityDossierWorkspace.DeleteExtraFolder")){
				if (ExecuteBeforeActionMetaAction("DeleteExtraFolder"))
				{
					// Deleting runs only when the before-hook passes, and it is charged only on
					// success. A failed delete costs no credit.
					returnActionResult = DeleteExtraFolderInternal();
				
					ExecuteAfterActionMetaAction("DeleteExtraFolder");
					
					if(IsActionSuccesful())
					{
						// Credits Management. View Action consumes one credit or does nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.DeleteExtraFolder", "OpportunityDossierWorkspace", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteExtraFolder");
					
					// AJAX refusals return an empty body.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Not available. Show error message.
				AddCreditsInsufficientMessage();
				// Full-page requests get the view back with the message.
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnActionResult = View(ViewName, Model);
				}
			}
			
			return returnActionResult;
		}
		
		/// <summary>
		/// Handles the incoming action "DeleteExtraFolder" for model "OpportunityDossierWorkspaceModel".<br />
		/// This method will be called by <see cref="DeleteExtraFolder"/> after having executed the "before" method associated with this call.
		/// This method will conclude the action and will return the current model.
		/// </summary>
		/// <returns>Returns an Actionresult result.</returns>
		protected virtual ActionResult DeleteExtraFolderInternal()
		{
			
			// The base version deletes nothing itself; it only re-renders.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Method for updating values received from the client.
		/// </summary>
		protected virtual void ProcessDeleteExtraFolderBoundArguments()
		{
		}
#endregion
	}
}
