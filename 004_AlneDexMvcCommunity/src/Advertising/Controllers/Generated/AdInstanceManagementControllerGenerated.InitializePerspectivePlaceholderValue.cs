/*
 * Builds a management screen for ad instances that lists them by perspective: LastModified, All,
 * Active and Inactive. The GET Index action copies its query arguments into fields and builds the
 * model, either by constructing it and then running InitializeModelAttributes,
 * ProcessIndexBoundArguments and SetModelDefaultValues in that order, or through InitializeModel.
 * It then runs the credit check and the before and after meta-action hooks around IndexInternal.
 * PrintPDF uses the same credit and hook sequence on posted form data. The placeholder
 * initializers give perspective-specific grid-title text, and CleanElements sets the cached
 * element fields back to null.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Services.Contracts.Document;
using Newtonsoft.Json;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Security;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementModel>
	{
		#region Initialize dynamic elements
		
		/// <summary>
		/// Picks the grid title for the current perspective with a nested switch: the outer one
		/// matches the enum name, the inner one matches the key. Only the key "GridTitle" under the
		/// four named perspectives produces a value; any other key or perspective returns null. For
		/// example, perspective Active with key "GridTitle" returns "ACTIVE INSTANCES" and tags the
		/// element with the Active_GridTitle sentence code.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> InitializePerspectivePlaceholderValue(String key,Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> returnValue = null;
			
			// The enum name is compared against the case labels as a case-sensitive string, so a
			// perspective name not listed here falls to the default branch.
			switch (Model.CurrentPerspective.ToString()) {
				
				#region LastModified
				
				case "LastModified":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LAST MODIFIED INSTANCES");
							
							// The element is optional, so when none is passed only the text is
							// returned and no sentence code is attached.
							if (element != null)
								element.SetSentenceCode("Community.Advertising.AdInstanceManagement.LastModified_GridTitle");
							
						break;
					}
					
					break;
					
				#endregion
			
				#region All
				
				case "All":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ALL INSTANCES");
							
							if (element != null)
								element.SetSentenceCode("Community.Advertising.AdInstanceManagement.All_GridTitle");
							
						break;
					}
					
					break;
					
				#endregion
			
				#region Active
				
				case "Active":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ACTIVE INSTANCES");
							
							if (element != null)
								element.SetSentenceCode("Community.Advertising.AdInstanceManagement.Active_GridTitle");
							
						break;
					}
					
					break;
					
				#endregion
			
				#region Inactive
				
				case "Inactive":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("INACTIVE INSTANCES");
							
							if (element != null)
								element.SetSentenceCode("Community.Advertising.AdInstanceManagement.Inactive_GridTitle");
							
						break;
					}
					
					break;
					
				#endregion
			
				#region Default
				
				// Leaves returnValue null for any perspective without its own case.
				default:
					
				
					break;
				
				#endregion
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Uses the same perspective and key dispatch as InitializePerspectivePlaceholderValue, but
		/// takes no element and sets no sentence code. "GridTitle" under a named perspective gets a
		/// wrapper around an empty string, while every other key or perspective gets null, so
		/// callers can tell an empty help text from an unmapped key.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
		{
			
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> returnValue = null;
			
			switch (Model.CurrentPerspective.ToString()) {
				
				#region LastModified
				
				case "LastModified":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
							
							break;
					}
					
					break;
					
				#endregion
			
				#region All
				
				case "All":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
							
							break;
					}
					
					break;
					
				#endregion
			
				#region Active
				
				case "Active":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
							
							break;
					}
					
					break;
					
				#endregion
			
				#region Inactive
				
				case "Inactive":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
							
							break;
					}
					
					break;
					
				#endregion
			
				#region Default
				
				default:
					
				
					break;
				
				#endregion
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Follows the same pattern as InitializePerspectivePlaceholderHelpText. It returns an
		/// empty-string wrapper for "GridTitle" under the four named perspectives and null in every
		/// other case.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
		{
			
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> returnValue = null;
			
			switch (Model.CurrentPerspective.ToString()) {
				
				#region LastModified
				
				case "LastModified":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
							
							break;
					}
					
					break;
					
				#endregion
			
				#region All
				
				case "All":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
							
							break;
					}
					
					break;
					
				#endregion
			
				#region Active
				
				case "Active":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
							
							break;
					}
					
					break;
					
				#endregion
			
				#region Inactive
				
				case "Inactive":
					
					switch (key) {
						case "GridTitle":
							
							returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
							
							break;
					}
					
					break;
					
				#endregion
			
				#region Default
				
				default:
					
				
					break;
				
				#endregion
			}
			
			return returnValue;
		}
		#endregion

        #region MVCController

        #region Methods

        /// <summary>
        /// Sets the listed cached element fields to null. Any element field left off this list
        /// keeps whatever object it currently holds.
        /// </summary>
        protected virtual void CleanElements()
        {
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
			_txtName = null;
			_txtContent = null;
			_txtTargetURL = null;
			_txtOwnerCompany = null;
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
		/// Fills in only the model values that are still unset, so values already set by request
		/// binding are kept. In Index this runs after ProcessIndexBoundArguments, so a pageNumber
		/// from the query survives and PageNumber falls back to 0 only when none was given.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if(!Model.CustomSearchMode.HasValue)
				Model.CustomSearchMode.Value = false; /* BC_Model_InitialValues_CustomSearchModeBehavior */
				
			if(!Model.CurrentPagingStyle.HasValue)
				Model.CurrentPagingStyle.Value = 0; /* BC_Model_InitialValues_CurrentPagingStyleBehavior */
				
			if(!Model.SearchExecuted.HasValue)
				Model.SearchExecuted.Value = false; /* BC_Model_InitialValues_SearchExecutedBehavior */
				
			if(!Model.DisplayAdvancedParams.HasValue)
				Model.DisplayAdvancedParams.Value = false; /* BC_Model_InitialValues_DisplayAdvancedParamsBehavior */
				
			// StartIndex 1 and EndIndex equal to the configured page size give the first page
			// window; with a setting of "20" the window is rows 1 to 20.
			if (!Model.StartIndex.HasValue)
				Model.StartIndex.Value = 1; /* BC_Model_InitialValues_StartIndexBehavior */
				
			// Int32.Parse throws if the DefaultGridPageSize app setting is missing or is not an
			// integer, so this step needs that setting whenever EndIndex arrives unset.
			if (!Model.EndIndex.HasValue)
				Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); /* BC_Model_InitialValues_EndIndexBehavior */
				
			if (!Model.PageNumber.HasValue)
				Model.PageNumber.Value = 0; /* BC_Model_InitialValues_PageNumberBehavior */
				
			// Dereferences SearchCriteria.Value, so it needs InitializeModelAttributes, or
			// something else, to have assigned the search criteria first. The default sort is
			// chosen by the perspective name, so each perspective can start with its own order.
			if(!Model.SearchCriteria.Value.OrderParam.HasValue)
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
		}
		
		/// <summary>
		/// Replaces any existing search criteria with a new instance and creates empty result and
		/// column trees. In Index it runs before argument processing and defaulting, because those
		/// steps write into these objects.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel();
			
			/* Block Bindings Initialization */
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			// Each tree's child nodes are initialized right after the tree is created, before
			// anything adds rows or columns to it.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}
		
        #endregion
        
        #region Actions

        #region PrintPDF

        /// <summary>
        /// Creates the model only when model storage is off and no model exists yet. It then
        /// applies the posted form values before the credit check, so the view re-rendered on
        /// failure also reflects what the user submitted.
        /// </summary>
        public ActionResult PrintPDF( FormCollection frmData )
        {
			if(!ModelStorageEnabled && this.Model == null)
				InitializeModel();
				
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult _returnActionResult = new EmptyResult();

			// The action runs only when credits allow and the before-action hook succeeds. The
			// after-action hook always follows PrintPDFInternal, and the view credit is recorded
			// only if IsActionSuccesful reports success.
			if(this.HasCreditsToPerformAction("AdInstanceManagement.PrintPDF"))
			{
				if(ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					/* PrintPDF */ 
					_returnActionResult = PrintPDFInternal(frmData);
	
					this.ExecuteAfterActionMetaAction("PrintPDF");
					
					// Add Credits
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceManagement.PrintPDF", "AdInstanceManagement", "Community");
				}
				else
				{
					// On hook failure or insufficient credits, a message is added. A normal
					// request re-renders the full view, while an AJAX request gets the EmptyResult
					// created above.
					this.AddExecuteBeforeActionFailedMessage("PrintPDF");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						_returnActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					_returnActionResult = View(ViewName, Model);
				}
			}
				
			return _returnActionResult;
        }

		/// <summary>
		/// Renders the screen's standard view with the current model after building its elements.
		/// The method is virtual, so derived controllers can replace what the action returns.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal( FormCollection frmData )
		{
			
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// The body is empty, so the method does nothing unless a derived class overrides it.
		/// </summary>
		public virtual void FillModelWithMainFormFormData (System.Web.Mvc.FormCollection frmData)
		{
			
		}
		
		#endregion
		
		#region Auxiliar Methods

		/// <summary>
		/// The body only returns, so the call from PrintPDF leaves the model unchanged.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			/* BC_XSDName_MainFormUpdateReferenceDataVersionBehavior */
			return;
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
			/* BC_XSDName_MainFormExtensibleAttributesUpdateBehavior */
			return;
		}
		
		#endregion

        #region Index
		/// <summary>
		/// Passes _currentPerspective as it stands, which may be null. Index gives the field
		/// LastModified before calling InitializeModel when no perspective was supplied.
		/// </summary>
		protected override AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementModel CreateModel()
		{
			return new AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementModel (AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementInitActionEnum.Index, _currentPerspective);
		}

        /// <summary>
        /// Handles the GET request for the screen. Every parameter is optional and maps to a query
        /// value; the search fields name, content, targetURL, ownerCompany and state are carried
        /// along with the paging and ordering values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum? perspective, long? campaignId, string allWords2Search, Int32? pageNumber, long? startIdx, long? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, String content, String targetURL, String ownerCompany, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
        	// The arguments are copied into fields because the model setup steps called later take
        	// no parameters. The perspective is stored as received, even when it is null.
        	_currentPerspective = perspective;
        	_indexCampaignId = campaignId;
        	_indexAllWords2Search = allWords2Search;
        	_indexPageNumber = pageNumber;
        	_indexStartIdx = startIdx;
        	_indexEndIdx = endIdx;
        	_indexCurrentPagingStyle = currentPagingStyle;
        	_indexDisplayAdvancedParams = displayAdvancedParams;
        	_indexOrderParam = orderParam;
        	_indexSearchExecuted = searchExecuted;
        	_indexName = name;
        	_indexContent = content;
        	_indexTargetURL = targetURL;
        	_indexOwnerCompany = ownerCompany;
        	_indexState = state;
        	
        	// With model storage on, a new model is built on every request, bracketed by the
        	// before and after instantiation hooks. The order matters: attributes first, so bound
        	// arguments have objects to write into, then bound arguments, then defaults for
        	// whatever is still unset, and finally the context URL.
        	if(ModelStorageEnabled)
			{
				this.BeforeModelInstanciation(); /* Action */
				
				// A request without a perspective gets a model on LastModified, although
				// _currentPerspective itself stays null on this path.
				Model = new AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementModel (AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementInitActionEnum.Index, _currentPerspective ?? AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum.LastModified);
				
				this.AfterModelInstanciation(); /* Action */
				
				InitializeModelAttributes();
				
				ProcessIndexBoundArguments();
				
				SetModelDefaultValues();
				
				UpdateCurrentContextUrl();
			}
			
            // With model storage off, a model is built only when none exists. Bound arguments are
            // processed through the callback passed to InitializeModel instead of being called
            // directly.
            if(!ModelStorageEnabled && this.Model == null)
            {
            	if (!_currentPerspective.HasValue)
					_currentPerspective = AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum.LastModified;
				
				InitializeModel(true, () => ProcessIndexBoundArguments(), null, null);
				
				// The page name is set only on this path; the sentence lookup uses the screen code
				// and passes "Instance Management" as the label text.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Instance Management"));
            }
            
			ActionResult _returnActionResult = new EmptyResult();

			// Uses the same credit, hook and failure-handling sequence as PrintPDF, with
			// IndexInternal producing the result and "Index" as the action name for the hooks and
			// the credit record.
			if(this.HasCreditsToPerformAction("AdInstanceManagement.Index"))
			{
				if(ExecuteBeforeActionMetaAction("Index"))
				{
					/* Index */ 
					_returnActionResult = IndexInternal();
	
					this.ExecuteAfterActionMetaAction("Index");
					
					// Add Credits
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceManagement.Index", "AdInstanceManagement", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Index");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						_returnActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					_returnActionResult = View(ViewName, Model);
				}
			}
				
			return _returnActionResult;
         }

        /// <summary>
        /// Calls the full Index overload with the LastModified perspective and every other argument
        /// null, so the model ends up with the defaults from SetModelDefaultValues.
        /// </summary>
        public ActionResult Index()
        {
        	return Index(AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum.LastModified, default(long?), (String)null, default(Int32?), default(long?), default(long?), default(Int32?), default(Boolean?), default(AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract?), default(Boolean?), (String)null, (String)null, (String)null, (String)null, default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?));
        }
		#endregion

        #endregion
        
        #endregion

	}
}
