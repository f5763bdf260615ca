/*
 * Runs the bulk-action screen for cancelling procedure replies: it builds the model, prepares the
 * view elements and renders the page, with the GET action CancelProcedureReplies as the entry
 * point. That action copies its query-string arguments into fields and builds the model: a fresh
 * one when model storage is enabled, otherwise through InitializeModel when none exists yet. Then
 * InitializeModelAttributes, the bound-argument processing and SetModelDefaultValues run in that
 * order. CancelProcedureReplies and PrintPDF both pass through the same gate: a credit check, the
 * before-action meta action, the internal action, the after-action meta action, and a credit
 * charge only on success. InitializeElements and the perspective placeholder methods choose button
 * visibility and titles from Model.CurrentPerspective.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System;
using System.Configuration;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using Fenlalio.CommonLibrary.Common;	
using Fenlalio.CommonLibrary.Common.Enumerations;											 					
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Objects;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
				
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.ReferenceData.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;


using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
	{
		/// <summary>
		/// Order matters: the base elements and the main form elements are built first, and only
		/// then are the search widget and buttons touched, so those fields are assigned before they
		/// are read.
		/// </summary>
		public override void InitializeElements()
		{
						
			base.InitializeElements();
			this.InitializeMainFormElement();
			
			// A null DisplayAdvancedParams leaves the widget's current ShowAdvancedSearch
			// untouched. Comparing with true turns the nullable into a plain bool, so false hides
			// the advanced search and true shows it.
			if(this.Model.DisplayAdvancedParams.Value != null)
			      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (this.Model.DisplayAdvancedParams.Value == true);
			
			this.SetGridState();
									
			// Both cancel buttons, the bottom one here and the top toolbar one on the next line,
			// are visible only in the CancelProcedureReplies perspective. The Default perspective
			// gets false for both.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper( this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper( this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies);
			
			// The hook runs last, after visibility has been set, so an override there sees the
			// finished elements and can change them.
			this.OnAfterInitializeElements();
		}
			  	 		
		/// <summary>
		/// Returns the title text for a placeholder key in the current perspective. Only "Title"
		/// and "GridTitle" under CancelProcedureReplies produce a value. Any other key, and the
		/// Default or any unknown perspective, return null. The sentence code is attached only when
		/// an element is passed, so a null element still gets the text.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> retVal = null;
			switch(this.Model.CurrentPerspective)
			{
				    
				case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies:
											
					// The two key checks are separate ifs rather than else-if, which is harmless
					// because a key can equal at most one of them.
					if (key == "Title")
					{
						retVal = new StringValueWrapper("PROCEDURE REPLIES THAT CAN CANCELED");
						if(element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.CancelProcedureReplies_Title");
						}
					}
										
					if (key == "GridTitle")
					{
						retVal = new StringValueWrapper("PROCEDURE REPLIES");
						if(element != null)
						{
							element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.CancelProcedureReplies_GridTitle");
						}
					}
										
					break;                   
					                  
				// Default shares the default label, so every perspective other than
				// CancelProcedureReplies falls through to a null result.
				case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum.Default:
											default:
					break;
			}
			
			return retVal;
		}
				
		/// <summary>
		/// Under CancelProcedureReplies, the two known keys get an empty-string wrapper while every
		/// other key gets null. Callers can therefore tell "known key, no help text" apart from "no
		/// placeholder".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> retVal = null;
			switch(this.Model.CurrentPerspective)
			{
				    
				case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies:
											
					if (key == "Title")
					{
						retVal = new StringValueWrapper("");
					}
										
					if (key == "GridTitle")
					{
						retVal = new StringValueWrapper("");
					}
					
					break;                   
					                  
				case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum.Default:
											default:
					break;
			}
			
			return retVal;
		}
				
		/// <summary>
		/// Mirrors the help-text method: empty wrappers for "Title" and "GridTitle" in the
		/// CancelProcedureReplies perspective, null in all other cases.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> retVal = null;
			switch(this.Model.CurrentPerspective)
			{
				    
				case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies:
											
					if (key == "Title")
					{
						retVal = new StringValueWrapper("");
					}
										
					if (key == "GridTitle")
					{
						retVal = new StringValueWrapper("");
					}
					
					break;                   
					                  
				case AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum.Default:
											default:
					break;
			}
			
			return retVal;
		}
    	
		/// <summary>
		/// Drops every view-element reference the controller holds, covering layout cells, search
		/// inputs, title spans and buttons. Code that reads these fields afterwards sees null
		/// unless they are assigned again. InitializeElements, for example, dereferences the search
		/// widget and both cancel buttons, and it relies on InitializeMainFormElement running
		/// first.
		/// </summary>
		protected virtual void CleanElements()
		{
					
			this._frmMainForm = null;
			this._tblMainTable = null;
			this._tblMainTableTrRowTop = null;
			this._tblMainTableTrRowTopTdCell1 = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancelProcedureReplies = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			this._tblMainTableTrRowMiddle = null;
			this._tblMainTableTrRowMiddleTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblForm = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			this._txtAllWords2Search = null;
			this._txtAllWords2SearchAdvanced = null;
			this._txtUniqueIdentifier = null;
			this._txtReplyReference = null;
			this._txtName = null;
			this._txtRequestUniqueIdentifier = null;
			this._dtmbCreateDateFrom = null;
			this._dtmbCreateDateTo = null;
			this._txtRequestName = null;
			this._txtOpportunityType = null;
			this._dtmbReplySubmissionDeadlineFrom = null;
			this._dtmbReplySubmissionDeadlineTo = null;
			this._selReplyType = null;
			this._txtBuyerCompany = null;
			this._dtmbSubmissionDateFrom = null;
			this._dtmbSubmissionDateTo = null;
			this._selBaseState = null;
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
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			this._tblMainTableTrRowBottom = null;
			this._tblMainTableTrRowBottomTdCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancelProcedureReplies = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}
		
		/// <summary>
		/// Fills only values that are still unset, so values already placed by the bound-argument
		/// processing, which runs just before this in CancelProcedureReplies, survive. With
		/// DefaultGridPageSize set to "20", a fresh model gets StartIndex 1, EndIndex 20,
		/// PageNumber 0, paging style 0 and all flags false.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if(!this.Model.CustomSearchMode.HasValue){
			   this.Model.CustomSearchMode.Value = false;
			}
			if(!this.Model.CurrentPagingStyle.HasValue){
			   this.Model.CurrentPagingStyle.Value = (int)0;
			}
			if(!this.Model.SearchExecuted.HasValue){
			   this.Model.SearchExecuted.Value = false;
			}
			if(!this.Model.DisplayAdvancedParams.HasValue){
			   this.Model.DisplayAdvancedParams.Value = false;
			}
			if(!this.Model.StartIndex.HasValue){
			   this.Model.StartIndex.Value = 1;
			}
			if(!this.Model.EndIndex.HasValue){
			   // int.Parse throws when the DefaultGridPageSize app setting is missing or not an
			   // integer, so this setting must be present for any model whose EndIndex is unset.
			   this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if(!this.Model.PageNumber.HasValue){
			   this.Model.PageNumber.Value = (int)0;
			}
			// SearchCriteria.Value must already exist here, which is why InitializeModelAttributes
			// has to run before this method. The fixed integer is cast directly to the order enum.
			if(!this.Model.SearchCriteria.Value.OrderParam.HasValue){
			   this.Model.SearchCriteria.Value.OrderParam.Value = (AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract)(int)35;
			}
			
		}
		
		/// <summary>
		/// Replaces the search criteria with a new parameters object and creates empty child
		/// collections for the custom query rows, the columns and the selected reply ids. Calling
		/// it on a populated model discards those values, which is why it runs before the arguments
		/// and defaults are applied.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			this.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyIndexedSearchQueryParametersModel();
			this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			this.Model.CustomQueryResult.Value.InitializeChildNodes();
			this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			this.Model.CustomQueryColumns.Value.InitializeChildNodes();
			this.Model.ProcedureReplysSelected.Value = new NodeBase<Int64ValueNode>();
			this.Model.ProcedureReplysSelected.Value.InitializeChildNodes();
		}
		
		
		/// <summary>
		/// POST-style action that takes the posted form. A model is created here only when storage
		/// is disabled and none exists. The posted values are then pushed into the model's value
		/// nodes before the credit and meta-action gate runs.
		/// </summary>
		public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
		{
			if(!this.ModelStorageEnabled && this.Model == null){
				this.InitializeModel(false);
			}
			
			this.UpdateValueNodes(frmData);
			
			// The method body is empty in this class, so the call currently has no effect.
			this.MainFormUpdateReferenceDataVersionNorm();
			
			// The result stays EmptyResult whenever a gate fails on an Ajax request: the failure
			// message is queued, but no view is returned.
			System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();
			if(this.HasCreditsToPerformAction("ProcedureReplyManagementBulkAction.PrintPDF"))
			{
				if(this.ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					retVal = this.PrintPDFInternal(frmData);
					
					this.ExecuteAfterActionMetaAction("PrintPDF");
					
					// Credits are charged only after the after-action meta action has run and the
					// action reports success. A failed print consumes nothing.
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagementBulkAction.PrintPDF", "ProcedureReplyManagementBulkAction", "BusinessLine");					
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage ("PrintPDF");
					// Non-Ajax requests get the full page re-rendered, so the message just added
					// is shown. InitializeElements must run before View so the elements reflect
					// the current model.
					if (!this.Request.IsAjaxRequest())
					{
				  		this.InitializeElements();
				  		retVal = View(ViewName, this.Model);
					}
				}

			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
			  		this.InitializeElements();
			  		retVal = View(ViewName, this.Model);
				}
			}
						
			return retVal;
		}

		/// <summary>
		/// The default implementation only rebuilds the elements and returns the normal view. An
		/// override supplies any different output.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
	 	{
	  		this.InitializeElements();
			return View(ViewName, this.Model);
	 	}
		
		
		/// <summary>
		/// Empty here. PrintPDF does not call it and gets form data into the model through
		/// UpdateValueNodes instead.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{    
		      
		}
			  	
		#region Ajax Combo Region
		#endregion
	
		#region MainFormMethods

		private void MainFormUpdateReferenceDataVersionNorm()
		{
					
		}
		#endregion
		
		#region MainFormExtensibleAttributes
		private void MainFormExtensibleAttributesUpdate()
		{
			
    	}
		#endregion
		
		/// <summary>
		/// Passes _currentPerspective as it stands, which may be null. The storage-enabled path in
		/// CancelProcedureReplies instead substitutes the value 1 for a missing perspective.
		/// </summary>
		protected override AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel CreateModel()
		{
			return new AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel(ProcedureReplyManagementBulkActionInitActionEnum.CancelProcedureReplies, this._currentPerspective);
		}
		/// <summary>
		/// GET entry point whose parameters come from the query string. Every argument is stored in
		/// a field before any model is built, and ProcessCancelProcedureRepliesBoundArguments is
		/// invoked only after all of them are set.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CancelProcedureReplies(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum> perspective, string docUniqueIdentifier 
,string allWords2Search 
,System.Nullable<int> pageNumber 
,System.Nullable<long> startIdx 
,System.Nullable<long> endIdx 
,System.Nullable<int> currentPagingStyle 
,System.Nullable<bool> displayAdvancedParams 
,System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract> orderParam 
,System.Nullable<bool> searchExecuted 
,string uniqueIdentifier 
,string replyReference 
,string name 
,string requestUniqueIdentifier 
,string createDateFrom 
,string createDateTo 
,string requestName 
,string opportunityType 
,string replySubmissionDeadlineFrom 
,string replySubmissionDeadlineTo 
,System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract> replyType 
,string buyerCompany 
,string submissionDateFrom 
,string submissionDateTo 
,System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract> baseState 
)
		{
			this._currentPerspective = perspective;
			this._cancelProcedureRepliesDocUniqueIdentifier = docUniqueIdentifier;
			this._cancelProcedureRepliesAllWords2Search = allWords2Search;
			this._cancelProcedureRepliesPageNumber = pageNumber;
			this._cancelProcedureRepliesStartIdx = startIdx;
			this._cancelProcedureRepliesEndIdx = endIdx;
			this._cancelProcedureRepliesCurrentPagingStyle = currentPagingStyle;
			this._cancelProcedureRepliesDisplayAdvancedParams = displayAdvancedParams;
			this._cancelProcedureRepliesOrderParam = orderParam;
			this._cancelProcedureRepliesSearchExecuted = searchExecuted;
			this._cancelProcedureRepliesUniqueIdentifier = uniqueIdentifier;
			this._cancelProcedureRepliesReplyReference = replyReference;
			this._cancelProcedureRepliesName = name;
			this._cancelProcedureRepliesRequestUniqueIdentifier = requestUniqueIdentifier;
			// DateTime.TryParse uses the current culture and fails on null, empty or unparsable
			// input. A failed parse stores null instead of throwing, so a bad date filter is
			// dropped silently, as with the other three date ranges below.
			DateTime _cancelProcedureRepliesCreateDateFromTMP;
			if (DateTime.TryParse(createDateFrom, out _cancelProcedureRepliesCreateDateFromTMP))
			{
				this._cancelProcedureRepliesCreateDateFrom = _cancelProcedureRepliesCreateDateFromTMP;
			}
			else
			{
				this._cancelProcedureRepliesCreateDateFrom = null;
			}
			DateTime _cancelProcedureRepliesCreateDateToTMP;
			if (DateTime.TryParse(createDateTo, out _cancelProcedureRepliesCreateDateToTMP))
			{
				this._cancelProcedureRepliesCreateDateTo = _cancelProcedureRepliesCreateDateToTMP;
			}
			else
			{
				this._cancelProcedureRepliesCreateDateTo = null;
			}
			this._cancelProcedureRepliesRequestName = requestName;
			this._cancelProcedureRepliesOpportunityType = opportunityType;
			DateTime _cancelProcedureRepliesReplySubmissionDeadlineFromTMP;
			if (DateTime.TryParse(replySubmissionDeadlineFrom, out _cancelProcedureRepliesReplySubmissionDeadlineFromTMP))
			{
				this._cancelProcedureRepliesReplySubmissionDeadlineFrom = _cancelProcedureRepliesReplySubmissionDeadlineFromTMP;
			}
			else
			{
				this._cancelProcedureRepliesReplySubmissionDeadlineFrom = null;
			}
			DateTime _cancelProcedureRepliesReplySubmissionDeadlineToTMP;
			if (DateTime.TryParse(replySubmissionDeadlineTo, out _cancelProcedureRepliesReplySubmissionDeadlineToTMP))
			{
				this._cancelProcedureRepliesReplySubmissionDeadlineTo = _cancelProcedureRepliesReplySubmissionDeadlineToTMP;
			}
			else
			{
				this._cancelProcedureRepliesReplySubmissionDeadlineTo = null;
			}
			this._cancelProcedureRepliesReplyType = replyType;
			this._cancelProcedureRepliesBuyerCompany = buyerCompany;
			DateTime _cancelProcedureRepliesSubmissionDateFromTMP;
			if (DateTime.TryParse(submissionDateFrom, out _cancelProcedureRepliesSubmissionDateFromTMP))
			{
				this._cancelProcedureRepliesSubmissionDateFrom = _cancelProcedureRepliesSubmissionDateFromTMP;
			}
			else
			{
				this._cancelProcedureRepliesSubmissionDateFrom = null;
			}
			DateTime _cancelProcedureRepliesSubmissionDateToTMP;
			if (DateTime.TryParse(submissionDateTo, out _cancelProcedureRepliesSubmissionDateToTMP))
			{
				this._cancelProcedureRepliesSubmissionDateTo = _cancelProcedureRepliesSubmissionDateToTMP;
			}
			else
			{
				this._cancelProcedureRepliesSubmissionDateTo = null;
			}
			this._cancelProcedureRepliesBaseState = baseState;
			
			// With model storage enabled, a fresh model is always built, replacing any existing
			// one. The hooks run around its construction, then attributes, bound arguments,
			// defaults and the context URL follow in that order. Defaults come after the
			// arguments, so they only fill gaps.
			if(this.ModelStorageEnabled)
			{
			  this.BeforeModelInstanciation();
			  // A missing perspective is replaced by the integer 1, cast to the perspective enum.
			  this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel(ProcedureReplyManagementBulkActionInitActionEnum.CancelProcedureReplies, (AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum?)(this._currentPerspective.HasValue ? (int)this._currentPerspective.Value : 1));
			  this.AfterModelInstanciation();
		      this.InitializeModelAttributes();
			  this.ProcessCancelProcedureRepliesBoundArguments();
			  this.SetModelDefaultValues();
			  this.UpdateCurrentContextUrl();
			}

			// Without storage, a model is built only when none exists. Its perspective then
			// defaults to CancelProcedureReplies, and the bound-argument processing is passed as a
			// callback. The page name is set last, from the screen label looked up for ScreenCode
			// and the given text.
			if(!this.ModelStorageEnabled && this.Model == null){
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionPerspectiveEnum.CancelProcedureReplies;
				}
				this.InitializeModel(true ,this.ProcessCancelProcedureRepliesBoundArguments);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure reply Bulk Action"));
			}
			
			System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();
			// Same gate as PrintPDF: credits first, then the before-action meta action. The
			// internal action runs only when both succeed.
			if(this.HasCreditsToPerformAction("ProcedureReplyManagementBulkAction.CancelProcedureReplies"))
			{
				if(this.ExecuteBeforeActionMetaAction("CancelProcedureReplies"))
				{
					retVal = this.CancelProcedureRepliesInternal();
					
					this.ExecuteAfterActionMetaAction("CancelProcedureReplies");
					
					// The view is charged against credits only when the after-action meta action
					// has run and the action succeeded.
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagementBulkAction.CancelProcedureReplies", "ProcedureReplyManagementBulkAction", "BusinessLine");					
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage ("CancelProcedureReplies");
					// On Ajax requests the EmptyResult is kept and only the message is queued.
					// Full requests re-initialize the elements and re-render the page.
					if (!this.Request.IsAjaxRequest())
					{
				  		this.InitializeElements();
				  		retVal = View(ViewName, this.Model);
					}
				}

			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
			  		this.InitializeElements();
			  		retVal = View(ViewName, this.Model);
				}
			}
						
			return retVal;
		}
	}
}
