/*
 * Handles the bulk-action screen for IP records: the Delete GET action and the PrintPDF post, plus
 * model setup and element cleanup. Delete first stores its query arguments in fields, then builds
 * the model or calls InitializeModel, and copies those arguments into the model through
 * ProcessDeleteBoundArguments. Both actions then pass through the same gate: a credit check, a
 * before-action meta action, the Internal method, an after-action meta action, and a credit charge
 * only on success. On a refused request, an Ajax call gets an EmptyResult, while a full request
 * gets the view rebuilt from the current model.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Authentication;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// XController that contain helper methods to manage view specific operations for AdminIpsManagementBulkActionController
	/// </summary>
	public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
	{
		/// <summary>
		/// Returns a tooltip wrapper for the given key under the current perspective; any key or
		/// perspective not matched below returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) 
		{
			// Starts as the null default, so unmatched keys and the Default perspective fall
			// through to a null return.
			var ret = default(IValueWrapper<string>);

			switch(Model.CurrentPerspective)
			{
			case AdminIpsManagementBulkActionPerspectiveEnum.Delete:
			// "Title" breaks out of the switch at once, so the "GridTitle" test is skipped; both
			// keys get a new wrapper built from the same literal.
			if (key == "Title")
			{
				ret = (new  StringValueWrapper(""));
				break;
			}
			if (key == "GridTitle")
			{
				ret = (new  StringValueWrapper(""));
			}
			break;
			// The Default perspective defines no tooltips, so ret stays null here.
			case AdminIpsManagementBulkActionPerspectiveEnum.Default:
			break;
			}

			return ret;
		}

		/// <summary>
		/// Drops the references held in these element fields; each assignment stands alone, so the
		/// order of the lines does not matter.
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
			// The search widget's inputs, buttons and links use short field names but are cleared
			// along with the table hierarchy.
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtIP = null;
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
		/// Sets Model Default Values
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each check fills a value only while it is still unset, so a value already bound from
			// the request keeps priority; in Delete this runs after ProcessDeleteBoundArguments
			// for exactly that reason.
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
				// These defaults, 1 and 8, set the model's own StartIndex and EndIndex, which are
				// distinct from SearchCriteria.StartIdx and EndIdx that
				// ProcessDeleteBoundArguments writes.
				Model.StartIndex.Value = 1;
			}

			if (!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = 8;
			}

			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}

			// This dereferences SearchCriteria.Value, so InitializeModelAttributes must already
			// have created it; the default order is stored as a cast from the integer 5.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value = (AdminIpsSearchOrderParamDataContract)5;
			}

		}

		/// <summary>
		/// Initializes Model Attributes
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Replaces the search criteria and the three node collections with fresh instances;
			// this must run before ProcessDeleteBoundArguments and SetModelDefaultValues, which
			// both write into SearchCriteria.Value.
			Model.SearchCriteria.Value = new  AdminIpsSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new  NodeBase<QueryResultRowModelValueNode>();
			// Each node gets InitializeChildNodes called right after it is created, before
			// anything else can add children to it.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new  NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			Model.AdminIpsSelected.Value = new  NodeBase<Int64ValueNode>();
			Model.AdminIpsSelected.Value.InitializeChildNodes();
		}

		/// <summary />
		///Server side implementation of the '<c>PrintPDF</c>' controller call.
		/// 
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Without model storage, a missing model is initialized with no bound-arguments
			// callback, so the posted form data applied next is its only input.
			if (!ModelStorageEnabled)
			{
				if (this.Model == null)
				{
					this.InitializeModel(false, null, null, null);
				}
			}

			// Posted values are copied into the value nodes before the credit check, so a refused
			// full request still redisplays what the user submitted.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			var ret = ((ActionResult)(new EmptyResult()));

			// The check key lacks the ScreenCode prefix that the charge key below carries, so the
			// two keys differ.
			if (HasCreditsToPerformAction("AdminIpsManagementBulkAction.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					ret = PrintPDFInternal(frmData);
					// The after-action meta action runs whatever PrintPDFInternal returned; only
					// the credit charge depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("PrintPDF");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsManagementBulkAction.PrintPDF", "AdminIpsManagementBulkAction", "Community");
					}
				}
				else
				{
					// On this failure path ret stays an EmptyResult for Ajax requests, while full
					// requests rebuild the elements and render the view.
					AddExecuteBeforeActionFailedMessage("PrintPDF");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						ret = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					ret = View(this.ViewName, this.Model);
				}
			}

			return ret;
		}

		/// <summary>
		/// Server side implementation of the 'PrintPDF' action
		/// </summary>
		/// <param name="frmData">Form</param>
		/// <returns>ActionResult</returns>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			// Elements are initialized before rendering, as on the failure paths, so the view
			// receives them along with the model.
			this.InitializeElements();

			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Fills model with  value nodes
		/// </summary>
		/// <param name="frmData">Form</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}


		/// <summary>
		/// Implements div update based on sys-admin settings 
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// Updates the extensible attributes for the MainForm
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Creates the model
		/// </summary>
		/// <returns><see cref="AdminIpsManagementBulkActionModel"/> Instance</returns>
		protected override AdminIpsManagementBulkActionModel CreateModel()
		{
			// _currentPerspective is passed as stored, which may be null; the non-storage path in
			// Delete replaces a null with Delete before it calls InitializeModel.
			return new AdminIpsManagementBulkActionModel(AdminIpsManagementBulkActionInitActionEnum.Delete, _currentPerspective);
		}

		/// <summary>
		/// Contollers main entry point
		/// </summary>
		/// <param name="perspective">Controller perspective</param>
		/// <param name="allWords2Search">All words 2 search optional parameter</param>
		/// <param name="pageNumber">Page number optional parameter</param>
		/// <param name="startIdx">Start idx optional parameter</param>
		/// <param name="endIdx">End idx optional parameter</param>
		/// <param name="currentPagingStyle">Current paging style optional parameter</param>
		/// <param name="displayAdvancedParams">Display advanced params optional parameter</param>
		/// <param name="orderParam">Order param optional parameter</param>
		/// <param name="searchExecuted">Search executed optional parameter</param>
		/// <param name="iP">IP optional parameter</param>
		/// <returns><see cref="ActionResult"/> Instance</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Delete(AdminIpsManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP)
		{
			// The arguments are kept in fields because the model may not exist yet;
			// ProcessDeleteBoundArguments reads them later, either directly or as the callback
			// passed to InitializeModel.
			_currentPerspective = perspective;
			_deleteAllWords2Search = allWords2Search;
			_deletePageNumber = pageNumber;
			_deleteStartIdx = startIdx;
			_deleteEndIdx = endIdx;
			_deleteCurrentPagingStyle = currentPagingStyle;
			_deleteDisplayAdvancedParams = displayAdvancedParams;
			_deleteOrderParam = orderParam;
			_deleteSearchExecuted = searchExecuted;
			_deleteIP = iP;
			// With storage enabled, every GET builds a new model that replaces any earlier one.
			// The steps run in a fixed order: instantiate, create attributes, apply the bound
			// arguments, then fill defaults, so defaults cover only what the request left unset.
			if (ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// A missing perspective falls back to Delete; for example, a request without one
				// yields a Delete-perspective model.
				Model = new AdminIpsManagementBulkActionModel(AdminIpsManagementBulkActionInitActionEnum.Delete,  (_currentPerspective.HasValue) ? (AdminIpsManagementBulkActionPerspectiveEnum)_currentPerspective.Value : AdminIpsManagementBulkActionPerspectiveEnum.Delete);
				this.AfterModelInstanciation();
				InitializeModelAttributes();

				ProcessDeleteBoundArguments();
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}

			// This runs only without storage and builds a model only when none exists; an existing
			// model is reused, and ProcessDeleteBoundArguments is not called for it.
			if (!ModelStorageEnabled)
			{
				if (this.Model == null)
				{
					if (!_currentPerspective.HasValue)
					{
						_currentPerspective = AdminIpsManagementBulkActionPerspectiveEnum.Delete;
					}

					this.InitializeModel(true, new Action(this.ProcessDeleteBoundArguments), null, null);

					// Setting page title here
					this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, @"AdminIps Bulk Action"));
				}
			}

			var ret = ((ActionResult)(new EmptyResult()));

			// This is the same credit and meta-action gate as in PrintPDF: the charge uses the
			// ScreenCode-prefixed key and happens only when IsActionSuccesful returns true.
			if (HasCreditsToPerformAction("AdminIpsManagementBulkAction.Delete"))
			{
				if (ExecuteBeforeActionMetaAction("Delete"))
				{
					ret = DeleteInternal();
					ExecuteAfterActionMetaAction("Delete");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsManagementBulkAction.Delete", "AdminIpsManagementBulkAction", "Community");
					}
				}
				else
				{
					// For Ajax requests the EmptyResult stands; for full requests the view is
					// rendered from the model built above.
					AddExecuteBeforeActionFailedMessage("Delete");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						ret = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					ret = View(this.ViewName, this.Model);
				}
			}

			return ret;
		}

		/// <summary>
		/// Processes the delete bound arguments
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
			// Each stored argument is assigned as-is, null included, so an absent argument
			// overwrites any earlier value. Words, indexes, order and IP go into SearchCriteria,
			// which must already exist, while paging and display flags go on the model itself.
			Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			Model.PageNumber.Value = _deletePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			Model.SearchExecuted.Value = _deleteSearchExecuted;
			Model.SearchCriteria.Value.IP.Value = _deleteIP;
		}
	}
}
