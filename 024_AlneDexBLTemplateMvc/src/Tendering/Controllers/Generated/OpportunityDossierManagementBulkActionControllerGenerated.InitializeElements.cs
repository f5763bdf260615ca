/*
 * Part of an MVC controller for a bulk "Decline" screen over opportunity dossiers: it builds and
 * releases the screen's element fields, supplies perspective-specific title text, seeds model
 * defaults and serves the Decline GET and PrintPDF actions. Decline keeps its query-string
 * arguments in fields and, when model storage is enabled, builds a fresh model, then runs
 * attribute setup, argument binding and defaulting in that order. Both actions pass the same
 * gates: a credit check, then the before-action meta action, then the internal action and the
 * after-action meta action. Credits are charged only after a successful action. InitializeElements
 * reads Model, so a model must exist before it runs.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common.RequestResponse;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
	{
		/// <summary>
		/// Rebuilds the element fields from the current Model. It runs again before every error
		/// re-render in the actions below, because CleanElements can leave every element field
		/// null.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

			  InitializeMainFormElement(); 
// DisplayAdvancedParams wraps a nullable bool. The widget's ShowAdvancedSearch is overridden only
// when that inner value is present; otherwise the widget keeps its own setting.
// SetModelDefaultValues normally supplies false.
if (Model.DisplayAdvancedParams.Value.HasValue)
			{
			// This widget field is used right after InitializeMainFormElement runs. CleanElements
			// sets it to null, so the main form must be initialised before this line.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			SetGridState();
			// Both decline buttons, the bottom one and the top one, are shown only in the Decline
			// perspective and hidden in Default. The comparison is evaluated once here, so a later
			// change of perspective needs another call to InitializeElements.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(Model.CurrentPerspective == OpportunityDossierManagementBulkActionPerspectiveEnum.Decline);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(Model.CurrentPerspective == OpportunityDossierManagementBulkActionPerspectiveEnum.Decline);
			// The hook runs last, so an override sees every element already configured.
			this.OnAfterInitializeElements();
		}


		/// <summary>
		/// Returns title text for the keys "Title" and "GridTitle", and only in the Decline
		/// perspective. Any other key, or the Default perspective, returns null, so callers must
		/// handle null. For example, key "GridTitle" under Decline returns "Decline" and, when an
		/// element is passed, sets its sentence code to the Decline_GridTitle entry.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retVal = null;
			switch (Model.CurrentPerspective)
			{
				case OpportunityDossierManagementBulkActionPerspectiveEnum.Decline:
		if (key == "Title")
		{
		retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Decline");
		// The element is optional; when it is null only the literal text is returned and no
		// sentence code is set.
		if (element != null)
		{
		element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.Decline_Title");
		}
		}
		else if (key == "GridTitle")
		{
		retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Decline");
		if (element != null)
		{
		element.SetSentenceCode("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.Decline_GridTitle");
		}
		}
				break;
				case OpportunityDossierManagementBulkActionPerspectiveEnum.Default:
				break;
			}
			return retVal;
		}
		
		/// <summary>
		/// Same key and perspective rules as the placeholder value. For the two known keys under
		/// Decline it returns a non-null wrapper holding an empty string, which stays distinct from
		/// the null returned in every other case.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retVal = null;
			switch (Model.CurrentPerspective)
			{
				case OpportunityDossierManagementBulkActionPerspectiveEnum.Decline:
		if (key == "Title")
		{
		retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
		else if (key == "GridTitle")
		{
		retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
				break;
				case OpportunityDossierManagementBulkActionPerspectiveEnum.Default:
				break;
			}
			return retVal;
		}
		
		/// <summary>
		/// Follows the same pattern as the help text: a non-null wrapper for "Title" and
		/// "GridTitle" under Decline, and null for anything else.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retVal = null;
			switch (Model.CurrentPerspective)
			{
				case OpportunityDossierManagementBulkActionPerspectiveEnum.Decline:
		if (key == "Title")
		{
		retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
		else if (key == "GridTitle")
		{
		retVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		}
				break;
				case OpportunityDossierManagementBulkActionPerspectiveEnum.Default:
				break;
			}
			return retVal;
		}
		
		/// <summary>
		/// Sets every element field to null, covering the page table, the search widget, its input
		/// fields, buttons, links and the grid row. After this runs, InitializeElements must be
		/// called before any element field is dereferenced again.
		/// </summary>
		protected virtual void CleanElements() 
		{
 			_frmMainForm = null;
 			_tblMainTable = null;
 			_tblMainTableTrRowTop = null;
 			_tblMainTableTrRowTopTdCell1 = null;
 			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
 			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDecline = null;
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
 			// These search input fields are cleared together with the layout elements, so they are
 			// released in the same pass.
 			_txtAllWords2Search = null;
 			_txtAllWords2SearchAdvanced = null;
 			_txtUniqueIdentifier = null;
 			_txtReference = null;
 			_txtName = null;
 			_txtDescription = null;
 			_txtProcedureProfileLabel = null;
 			_txtManagingAuthorityCompanyName = null;
 			_txtLocation = null;
 			_dtmbReplySubmissionDeadlineFrom = null;
 			_dtmbReplySubmissionDeadlineTo = null;
 			_dtmbCreateDateFrom = null;
 			_dtmbCreateDateTo = null;
 			_selBaseState = null;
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
 			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
 			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
 			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
 			_tblMainTableTrRowBottom = null;
 			_tblMainTableTrRowBottomTdCell1 = null;
 			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
 			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDecline = null;
 			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
 			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}		
		
		/// <summary>
		/// Fills only values that are still unset, so anything set earlier keeps priority. Decline
		/// runs this after ProcessDeclineBoundArguments. The paging defaults are StartIndex 1,
		/// EndIndex 10 and PageNumber 0, which together describe a first page covering items 1
		/// through 10.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			if (!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			if (!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;
			}
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = 10;
			}
			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			// This line dereferences SearchCriteria.Value, so InitializeModelAttributes must
			// already have created it. Decline keeps that order. The default order is set by
			// casting a number to the contract enum rather than by naming a member.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value = (OpportunityDossierSearchOrderParamDataContract)19;
			}
		}
			
	
		/// <summary>
		/// Replaces the search criteria, the custom query result and column trees, and the
		/// selected-dossier list with new empty instances. Any earlier selection is discarded.
		/// InitializeChildNodes is called on each tree right after it is created, before anything
		/// adds nodes to it.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new OpportunityDossierSearchQueryParametersModel();			
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			// Selected dossiers are held as Int64 value nodes under one root.
			Model.OpportunityDossiersSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.OpportunityDossiersSelected.Value.InitializeChildNodes();
		}
		
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Rebuilds the model only when storage is disabled and no model exists. With storage
			// enabled, the existing Model is used as it is.
			if(!ModelStorageEnabled && Model == null)
			{
				this.InitializeModel(false);
			}

			// Posted form values are copied into the model before the credit check. This way, a
			// refused action still re-renders with the user's input.
			this.UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();
			ActionResult retVal = new EmptyResult();
			// When credits or the before-action check fail, no credit is charged. In both failure
			// paths a message is added.
			if (HasCreditsToPerformAction("OpportunityDossierManagementBulkAction.PrintPDF"))
			{
			if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
			{
				retVal = PrintPDFInternal( frmData );
				this.ExecuteAfterActionMetaAction("PrintPDF");
				// Credits are charged only when the action reports success; a failed internal
				// action costs nothing.
				if (IsActionSuccesful())
				{
				CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagementBulkAction.PrintPDF", "OpportunityDossierManagementBulkAction", "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("PrintPDF");
				// For AJAX requests the result stays an EmptyResult and only the message is
				// recorded. A full page request rebuilds the elements and renders the view again.
				if (!Request.IsAjaxRequest())
				{
				this.InitializeElements();
				retVal = View(this.ViewName, Model);
				}
			}
			}
			else
			{
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				this.InitializeElements();
				retVal = View(this.ViewName, Model);
			}
			}
			return retVal;
		}
		
		/// <summary>
		/// By default this rebuilds the elements and returns the screen's own view with the current
		/// model. It is virtual, so a derived controller can return a different result.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(this.ViewName, Model);
		}
		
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
		/// Passes _currentPerspective as it stands, which can be null. Decline, by contrast,
		/// converts a null perspective to Default before it constructs the model.
		/// </summary>
		protected override OpportunityDossierManagementBulkActionModel CreateModel()
		{
			return new OpportunityDossierManagementBulkActionModel(OpportunityDossierManagementBulkActionInitActionEnum.Decline,_currentPerspective);			
		}

		/// <summary>
		/// A GET entry point that takes every search filter and paging value from the query string.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Decline(OpportunityDossierManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, Int64? startIdx, Int64? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, 
		OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, OpportunityDossierStateDataContract? baseState)
		{
			// Each argument is stored in a field, and none is written to the model in this method.
			// Arguments that are left out arrive as null.
			this._currentPerspective = perspective;
			this._declineAllWords2Search = allWords2Search;
			this._declinePageNumber = pageNumber;
			this._declineStartIdx = startIdx;
			this._declineEndIdx = endIdx;
			this._declineCurrentPagingStyle = currentPagingStyle;
			this._declineDisplayAdvancedParams = displayAdvancedParams;
			this._declineOrderParam = orderParam;
			this._declineSearchExecuted = searchExecuted;
			this._declineUniqueIdentifier = uniqueIdentifier;
			this._declineReference = reference;
			this._declineName = name;
			this._declineDescription = description;
			this._declineProcedureProfileLabel = procedureProfileLabel;
			this._declineManagingAuthorityCompanyName = managingAuthorityCompanyName;
			this._declineLocation = location;
			// Dates arrive as strings and are parsed with DateTime.TryParse under the current
			// culture. A null, empty or unparsable string leaves that filter null instead of
			// raising an error.
			DateTime replySubmissionDeadlineFromValueParsed;
			if (DateTime.TryParse(replySubmissionDeadlineFrom, out replySubmissionDeadlineFromValueParsed))
			{
				this._declineReplySubmissionDeadlineFrom = replySubmissionDeadlineFromValueParsed;
			}
			else
			{
				this._declineReplySubmissionDeadlineFrom = null; 
			}
			DateTime replySubmissionDeadlineToValueParsed;
			if (DateTime.TryParse(replySubmissionDeadlineTo, out replySubmissionDeadlineToValueParsed))
			{
				this._declineReplySubmissionDeadlineTo = replySubmissionDeadlineToValueParsed;
			}
			else
			{
				this._declineReplySubmissionDeadlineTo = null; 
			}
			DateTime createDateFromValueParsed;
			if (DateTime.TryParse(createDateFrom, out createDateFromValueParsed))
			{
				this._declineCreateDateFrom = createDateFromValueParsed;
			}
			else
			{
				this._declineCreateDateFrom = null; 
			}
			DateTime createDateToValueParsed;
			if (DateTime.TryParse(createDateTo, out createDateToValueParsed))
			{
				this._declineCreateDateTo = createDateToValueParsed;
			}
			else
			{
				this._declineCreateDateTo = null; 
			}
			this._declineBaseState = baseState;
			// The steps run in a fixed order. InitializeModelAttributes creates SearchCriteria,
			// which SetModelDefaultValues dereferences. Bound arguments are processed before
			// defaults so that defaults fill only what the request left unset. When storage is
			// disabled, no model is built in this action.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A missing perspective falls back to Default, and the init action is always
				// Decline.
				Model = new OpportunityDossierManagementBulkActionModel(OpportunityDossierManagementBulkActionInitActionEnum.Decline, _currentPerspective.HasValue ? (OpportunityDossierManagementBulkActionPerspectiveEnum)_currentPerspective.Value : OpportunityDossierManagementBulkActionPerspectiveEnum.Default);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessDeclineBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult retVal = new EmptyResult();
			// Uses the same gate as PrintPDF, with this action's own credit key.
			if (HasCreditsToPerformAction("OpportunityDossierManagementBulkAction.Decline"))
			{
			if (this.ExecuteBeforeActionMetaAction("Decline"))
			{
				retVal = DeclineInternal();
				this.ExecuteAfterActionMetaAction("Decline");
				if (IsActionSuccesful())
				{
				// The charged view-action key starts with ScreenCode, so the same screen charged
				// under different screen codes is tracked separately.
				CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagementBulkAction.Decline", "OpportunityDossierManagementBulkAction", "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Decline");
				// As in PrintPDF, AJAX callers receive an EmptyResult along with the queued
				// message. Other callers receive the re-rendered view.
				if (!Request.IsAjaxRequest())
				{
				this.InitializeElements();
				retVal = View(this.ViewName, Model);
				}
			}
			}
			else
			{
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				this.InitializeElements();
				retVal = View(this.ViewName, Model);
			}
			}
			return retVal;
		}
	}
}
