/*
 * Supplies the page-level workflow for a bulk-action management screen over opportunities widgets:
 * resetting its element fields, building and defaulting the model, and handling the Delete (GET)
 * and PrintPDF actions. Delete first copies its query-string arguments into private fields, then,
 * when model storage is enabled, builds a new model and runs attribute initialisation, argument
 * binding and defaulting in that fixed order. Both actions then pass through the same gate: a
 * credit check, a before-action meta step, the overridable internal method, an after-action meta
 * step, and a credit charge only when the action reports success. Derived classes customise
 * behaviour through the virtual members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Security;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.Extensions;
using System.Web.Routing;
using StarterSTSLib;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Web;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Constants;


#pragma warning disable CS0618

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel>
	{	
		
		/// <summary>
		/// Sets every element field to null: the form, the main table with its top, middle and
		/// bottom rows, cells and buttons, the search inputs, the company lookup parts and the grid
		/// links. Any reference held before this call is dropped from these fields, so code that
		/// reads them afterwards finds null until they are assigned again.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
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
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtTitle = null;
			_txtDescription = null;
			_txtWidgetCode = null;
			_lkpCompanyCode = null;
			_hdnCompanyCodeHidden = null;
			_txtCompanyCodeText = null;
			_btnCompanyCodeButton = null;
			spnspnOpportunitiesWidgetCompanyLookup = null;
			_selMarketCode = null;
			_selProcedureProfileName = null;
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
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}
		
		/// <summary>
		/// Fills only the model values that are still empty, so values already bound from the
		/// request are kept. Paging defaults to the first page: StartIndex 1 and EndIndex equal to
		/// the configured page size, so a page size of 20 gives rows 1 to 20, with PageNumber 0 and
		/// paging style 0.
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
				// int.Parse throws if the DefaultGridPageSize app setting is missing or not an
				// integer, so that setting must exist whenever EndIndex arrives empty.
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			// This dereferences SearchCriteria.Value, which must already exist;
			// InitializeModelAttributes creates it, so that call has to come first.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				// Search results are ordered by descending rank score unless the request chose
				// another order.
				Model.SearchCriteria.Value.OrderParam.Value = OpportunitiesWidgetIndexedSearchOrderParamDataContract.RankScoreDesc;
			}
		}
		
		/// <summary>
		/// Replaces the search criteria and the three tree nodes (custom query rows, custom query
		/// columns and selected widget config ids) with new empty instances. Any criteria or
		/// selection held before this call is lost. InitializeChildNodes is called on each tree
		/// node so later code can add children to it straight away.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryParametersModel();
			
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			Model.OpportunitiesWidgetConfigsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Model.OpportunitiesWidgetConfigsSelected.Value.InitializeChildNodes();
			
		}

		/// <summary>
		/// Handles a PDF print post. A model is created only when storage is disabled and none
		/// exists yet. The posted form values are then copied into the model's value nodes before
		/// the credit check, so any view rendered afterwards shows what the user submitted.
		/// </summary>
		public ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			
			System.Web.Mvc.ActionResult actionResult = new EmptyResult();
			// The credit key is the action name alone, while the charge made after success is
			// prefixed with ScreenCode.
			if (HasCreditsToPerformAction("OpportunitiesWidgetManagementBulkAction.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					// The after-action meta step runs whatever the internal action returned, but
					// credits are charged only when IsActionSuccesful reports success.
					actionResult = PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetManagementBulkAction.PrintPDF", "OpportunitiesWidgetManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					// For Ajax requests the failure message is added but the result stays an
					// EmptyResult; only full-page requests get the view rendered again.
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
		/// Encapsulates the logic of the controller for PrintPDF action
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		}
		
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
			
		}
		
		
		private void MainFormExtensibleAttributesUpdate()
		{
		
		
		}
		/// <summary>
		/// Builds the model in Delete mode, passing the current perspective through as stored,
		/// which may be null.
		/// </summary>
		protected override AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel CreateModel()
		{
			return new AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel(OpportunitiesWidgetManagementBulkActionInitActionEnum.Delete, _currentPerspective);
		}

		/// <summary>
		/// Entry point for the delete screen. Every search, paging and ordering value arrives as an
		/// optional query-string argument, and a missing one stays null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Delete(System.Nullable<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionPerspectiveEnum> perspective,string allWords2Search,System.Nullable<int> pageNumber,System.Nullable<long> startIdx,System.Nullable<long> endIdx,System.Nullable<int> currentPagingStyle,System.Nullable<bool> displayAdvancedParams,System.Nullable<AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract> orderParam,System.Nullable<bool> searchExecuted,string title,string description,string widgetCode,string companyCode,string companyCodeText,string marketCode,string procedureProfileName)
		{
			// The perspective is stored before model creation because both CreateModel and the
			// constructor call below read _currentPerspective.
			_currentPerspective = perspective;
			
			
			// These fields hold the request arguments until ProcessDeleteBoundArguments copies
			// them into the model, which can only happen after the model and its search criteria
			// exist.
			_deleteAllWords2Search = allWords2Search;
			_deletePageNumber = pageNumber;
			_deleteStartIdx = startIdx;
			_deleteEndIdx = endIdx;
			_deleteCurrentPagingStyle = currentPagingStyle;
			_deleteDisplayAdvancedParams = displayAdvancedParams;
			_deleteOrderParam = orderParam;
			_deleteSearchExecuted = searchExecuted;
			_deleteTitle = title;
			_deleteDescription = description;
			_deleteWidgetCode = widgetCode;
			_deleteCompanyCode = companyCode;
			_deleteCompanyCodeText = companyCodeText;
			_deleteMarketCode = marketCode;
			_deleteProcedureProfileName = procedureProfileName;
			
			// When model storage is disabled, no model is built here; the captured fields are kept
			// for whichever code later calls ProcessDeleteBoundArguments.
			if (ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// A null perspective is mapped to the Default value before it reaches the
				// constructor.
				Model = new AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel(OpportunitiesWidgetManagementBulkActionInitActionEnum.Delete, (_currentPerspective.HasValue ? ((AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionPerspectiveEnum)_currentPerspective.Value) : AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Default));
				this.AfterModelInstanciation();
				// The order matters. Attributes must exist before arguments are bound into
				// SearchCriteria, and binding must happen before defaulting so that defaults fill
				// only the values the request left empty. For example, with no pageNumber
				// argument, PageNumber receives null and is then given 0.
				InitializeModelAttributes();
				ProcessDeleteBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			System.Web.Mvc.ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("OpportunitiesWidgetManagementBulkAction.Delete"))
			{
				if (ExecuteBeforeActionMetaAction("Delete"))
				{
					actionResult = DeleteInternal();
					ExecuteAfterActionMetaAction("Delete");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunitiesWidgetManagementBulkAction.Delete", "OpportunitiesWidgetManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Delete");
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
		/// Copies the captured Delete arguments into the model, overwriting whatever each node
		/// held. Most values go into SearchCriteria, while PageNumber, CurrentPagingStyle,
		/// DisplayAdvancedParams, SearchExecuted and CompanyCodeText are set on the model itself.
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			Model.PageNumber.Value = _deletePageNumber;
			// startIdx and endIdx set the criteria's StartIdx and EndIdx, not the model's
			// StartIndex and EndIndex, which SetModelDefaultValues fills on its own.
			Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			Model.SearchExecuted.Value = _deleteSearchExecuted;
			Model.SearchCriteria.Value.Title.Value = _deleteTitle;
			Model.SearchCriteria.Value.Description.Value = _deleteDescription;
			Model.SearchCriteria.Value.WidgetCode.Value = _deleteWidgetCode;
			Model.SearchCriteria.Value.CompanyCode.Value = _deleteCompanyCode;
			// The company code goes into the search criteria, while its display text is kept on
			// the model for the lookup field.
			Model.CompanyCodeText.Value = _deleteCompanyCodeText;
			Model.SearchCriteria.Value.MarketCode.Value = _deleteMarketCode;
			Model.SearchCriteria.Value.ProcedureProfileName.Value = _deleteProcedureProfileName;
		}
	}
}
