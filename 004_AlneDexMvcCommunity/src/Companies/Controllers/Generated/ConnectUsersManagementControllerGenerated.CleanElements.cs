/*
 * Handles the Connect Users Management screen: it resets the cached page-element fields, fills
 * model defaults, and serves the GET Index and PrintPDF actions. Index saves its query arguments
 * in fields. It then builds the model, either fresh on every request when model storage is on or
 * once when none exists, by running InitializeModelAttributes, then ProcessIndexBoundArguments,
 * then SetModelDefaultValues. That order matters because the later steps write into and read from
 * the SearchCriteria object the first step creates. Both actions then run the same pipeline:
 * credit check, before-action meta action, the internal action, after-action meta action, and a
 * credit charge on success.
 */
using System;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Companies;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Receiver.Services.Contracts.Constants;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Companies;
 
using System.Linq;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;



using System.Runtime.Remoting;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.Receiver.Services.Contracts.Constants;
 
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Mvc.Community;












namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
	{
	
		/// <summary>
		/// This method ensurance that elements are cleaned after subsequent requests.
		/// </summary>
		protected virtual void CleanElements()
		{
			// The fields are cleared in element-tree order, from the form down to the bottom
			// boxes. An element field left out of this list keeps whatever value it last held.
			_frmMainForm = null;
			_tblMainTable = null;
			
			_tblMainTableTrRowTop = null;
			
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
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
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			// The search widget's inputs, buttons and links use short field names even though they
			// sit under the widget cell in the tree.
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtName = null;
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
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			// This link belongs to the folders box, which is why it is cleared right after that
			// box.
			_lnkAllPerspectiveBoxLink = null;
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}
	
		
		/// <summary>
		/// Each value is set only when it is still unset, so values copied from request arguments
		/// beforehand are kept and only the gaps get defaults. For example, a request without
		/// paging arguments ends with PageNumber 0, StartIndex 1 and EndIndex 10.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if(!Model.CustomSearchMode.HasValue)
			{
				// Converting the literal strings gives plain constants, false here and 0 or 1 or
				// 10 below.
				Model.CustomSearchMode.Value = System.Convert.ToBoolean(@"False");
			}
			
			if(!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = System.Convert.ToInt32(@"0");
			}
			
			if(!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = System.Convert.ToBoolean(@"False");
			}
			
			if(!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = System.Convert.ToBoolean(@"False");
			}
			
			if(!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = System.Convert.ToInt32(@"1");
			}
			
			if(!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = System.Convert.ToInt32(@"10");
			}
			
			if(!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = System.Convert.ToInt32(@"0");
			}
			
			// This reads SearchCriteria.Value, so InitializeModelAttributes must have created it
			// first. The default order is chosen from the string form of the current perspective.
			if(!Model.SearchCriteria.Value.OrderParam.HasValue)
			{				
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}

		}
		/// <summary>
		/// This replaces the search criteria and both result trees with new empty objects. It must
		/// run before arguments are copied into SearchCriteria, or those values would be discarded.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new GetCompanyNameByResourcesQueryParametersModel();
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QueryResultRowModelValueNode>();
			// Each tree root is given its child-node collection before any result rows or columns
			// are added.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			
			Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}
		/// <summary>
		/// The posted form is applied to the existing model rather than to a new one built from
		/// query arguments.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// A model is built only when storage is off and none exists. The argument here is
			// false, while Index passes true.
			if(!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			// Posted values are bound before the credit and meta-action checks, so any view
			// rendered after a failed check shows what the user submitted.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
			
			// For Ajax requests that fail either check, this EmptyResult is returned: a message is
			// added but no view is rendered.
			ActionResult result = new EmptyResult();
			// The credit check uses the key "ConnectUsersManagement.PrintPDF". The charge below
			// prefixes that key with the screen code and happens only when the action succeeded.
			if (HasCreditsToPerformAction("ConnectUsersManagement.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF")) {
					result = PrintPDFInternal(frmData);
					// The after-action meta action runs whenever the internal action returned,
					// before success is checked.
					ExecuteAfterActionMetaAction("PrintPDF");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ConnectUsersManagement.PrintPDF", "ConnectUsersManagement", "Community");
					}
				}else{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					// Elements are initialised before View so the rendered view has its element
					// fields set.
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model); 
					}					
				}
			}else{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					
					result = View(ViewName, Model); 
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// This default only rebuilds the elements and renders the normal screen view. Subclasses
		/// override it to change what PrintPDF returns.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			InitializeElements();
			
			return View(ViewName, Model); 
		}
			
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{			
		}
		
		void MainFormUpdateReferenceDataVersionNorm()
		{}
		
		void MainFormExtensibleAttributesUpdate()
		{
			
		}
	
		/// <summary>
		/// The model starts with the Index init action and the perspective stored by Index, which
		/// Index has already defaulted to All on the path that calls InitializeModel.
		/// </summary>
		protected override ConnectUsersManagementModel CreateModel()
		{
			return new ConnectUsersManagementModel(ConnectUsersManagementInitActionEnum.Index, _currentPerspective);
		}
		

		/// <summary>
		/// This overload is restricted to GET requests by the AcceptVerbs attribute.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		
		public ActionResult Index(ConnectUsersManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, GetCompanyNameByResourcesOrderParamDataContract? orderParam, bool? searchExecuted, string name)
			{
			// The arguments are kept in fields because ProcessIndexBoundArguments takes no
			// parameters and is handed to InitializeModel as a callback.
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
			
			// With storage enabled, every GET replaces the model with a new one, and the
			// perspective falls back to All when none was given.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new ConnectUsersManagementModel(ConnectUsersManagementInitActionEnum.Index, _currentPerspective.HasValue?_currentPerspective.Value:ConnectUsersManagementPerspectiveEnum.All);
				AfterModelInstanciation();
				
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				// Defaults run after the arguments are bound, so they fill only values the request
				// left unset.
				SetModelDefaultValues();
				
				UpdateCurrentContextUrl();
			}
			// Without storage, a model is built only once. The perspective is defaulted first so
			// CreateModel receives All rather than an empty value.
			if(!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = ConnectUsersManagementPerspectiveEnum.All;
				}
				
				InitializeModel(true, ProcessIndexBoundArguments);
	
				
				// The page name is looked up by screen code, with "Connect Users Management"
				// passed as the sentence to resolve.
				Model.CurrentPageName.Value = this.GetScreenLabelSentenceValue(this.ScreenCode, "Connect Users Management");
			}
			ActionResult result = new EmptyResult();
			// The credit check, meta-action and charge steps match PrintPDF, using the Index keys
			// instead.
			if (HasCreditsToPerformAction("ConnectUsersManagement.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index")) {
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ConnectUsersManagement.Index", "ConnectUsersManagement", "Community");
					}
				}else{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model); 
					}					
				}
			}else{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					
					result = View(ViewName, Model); 
				}
			}
			return result;
		}
		
		/// <summary>
		/// Calls the full overload with the All perspective and every other argument null, so the
		/// model gets its defaults.
		/// </summary>
		public ActionResult Index()
		{
			return Index(ConnectUsersManagementPerspectiveEnum.All, null, null, null, null, null, null, null, null, null);
		}
		
		
		/// <summary>
		/// Copies the values saved by Index into the model. It writes into SearchCriteria, so
		/// InitializeModelAttributes must run first.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{		
			// The perspective is changed only when _givenPerspective has a value. Otherwise the
			// perspective set when the model was built stays.
			if(_givenPerspective.HasValue){
				Model.CurrentPerspective = _givenPerspective.Value;
			}
			// Null arguments are copied as well, which leaves these values unset for
			// SetModelDefaultValues to fill.
			Model.SearchCriteria.Value.AllWords2Search.Value=_indexAllWords2Search;
			Model.PageNumber.Value=_indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value=_indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value=_indexEndIdx;
			Model.CurrentPagingStyle.Value=_indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value=_indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value=_indexOrderParam;
			Model.SearchExecuted.Value=_indexSearchExecuted;
			Model.SearchCriteria.Value.Name.Value=_indexName;
	
		}
	}
}
