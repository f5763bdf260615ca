/*
 * Backs a bulk-action screen that lists procedure profile catalogs. Activate takes search
 * arguments from a GET request and builds the model. PrintPDF takes posted form data into the
 * model. Both actions then run the same gate: a credit check, then a before-action meta action,
 * then the internal handler and an after-action meta action, with credits charged only on success.
 * SetModelDefaultValues fills only unset nodes, and InitializeModelAttributes replaces the
 * non-value nodes outright, so it must run before arguments are bound. CleanElements drops every
 * stored element reference in one pass.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.Html;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	#region Controller

	/// <summary>
	/// Controller responsible for reacting to actions taken by the user over the 'ProcedureProfileCatalogManagementBulkAction' screen
	/// </summary>
	public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
	{

		#region Cleanup

		/// <summary>
		/// Removes the controller members responsible for storing the UI elements presented in the UI
		/// </summary>
		protected virtual void CleanElements()
		{
			// Each element field is set to null, so any code reading these members afterwards
			// finds no element until something assigns them again. The list follows the page
			// layout: main form, top toolbar, title, search widget and its fields, result area,
			// then bottom buttons.
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate = null;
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
			// The search input members have short names rather than the nested table-path names
			// used for the layout members.
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtName = null;
			_selState = null;
			_txtCatalogVersion = null;
			_txtDocumentsCatalogVersion = null;
			_dtmbCreateDateFrom = null;
			_dtmbCreateDateTo = null;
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
			// The bottom button group repeats the top toolbar's five controls as separate fields,
			// so both sets must be cleared.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopInactivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopReactivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}

		#endregion

		#region Model Default Values and Attributes Initializations

		/// <summary>
		/// Sets default values for the model nodes.
		/// It will only set values that have not been set yet.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default is applied only when the node has no value, so anything already bound
			// from the request survives. For example, a StartIndex bound to 21 stays 21, and an
			// unbound one becomes 1.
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
				// int.Parse throws if the DefaultGridPageSize app setting is missing or not
				// numeric. With a setting of "20", a fresh model covers indexes 1 through 20.
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				}
			if (!Model.PageNumber.HasValue)
				{
				Model.PageNumber.Value = 0;
				}
			// This reads SearchCriteria.Value, so InitializeModelAttributes must already have
			// created it. Activate's storage-enabled path keeps that order.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
				{
				// With no order bound, results sort by creation date, newest first.
				Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract.CreateDateDescending;
				}
			}

		/// <summary>
		/// Initializes the model nodes provided that they are not ValueNode based.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Unlike the defaults method, these assignments overwrite unconditionally. Calling
			// this after arguments are bound would discard them.
			Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogIndexedSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			// Each collection node gets InitializeChildNodes right after creation, before anything
			// is added to it.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			// The selection is held as a collection of Int64 value nodes.
			Model.ProcedureProfileCatalogsSelected.Value = new NodeBase<Int64ValueNode>();
			Model.ProcedureProfileCatalogsSelected.Value.InitializeChildNodes();
			}

		#endregion

		#region MainForm

		/// <summary>
		/// No verb attribute restricts this action. Its result is an EmptyResult unless a handler
		/// or a failure path produces a view.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Without model storage, a model is built on demand here so UpdateValueNodes has
			// something to write the posted values into.
			if (!ModelStorageEnabled && Model == null)
				{
				InitializeModel();
				}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			// The credit key is the bare screen-and-action string. The charge below prefixes it
			// with ScreenCode.
			if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.PrintPDF"))
				{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
					{
					result = PrintPDFInternal(frmData);
					this.ExecuteAfterActionMetaAction("PrintPDF");
					if (IsActionSuccesful())
						{
						// Credits are charged only after the after-action meta action has run and
						// IsActionSuccesful reports success. With a ScreenCode of "S1", the
						// charged key would be
						// "S1.ProcedureProfileCatalogManagementBulkAction.PrintPDF".
						CreditManagementHelper.CreditViewAction(this, string.Format("{0}.{1}", this.ScreenCode, "ProcedureProfileCatalogManagementBulkAction.PrintPDF"), "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");
						}
					}
				else
					{
					this.AddExecuteBeforeActionFailedMessage("PrintPDF");
					// A normal request re-renders the view so the added message can be shown. An
					// Ajax request gets only the EmptyResult.
					if (!Request.IsAjaxRequest())
						{
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
				}
			else
				{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
					{
					InitializeElements();
					result = View(ViewName, Model);
					}
				}
			return result;
		}
		/// <summary>
		/// The default handler rebuilds the elements and renders the screen view. Derived
		/// controllers can override this to produce other output.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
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

		#endregion





		#region Model

		/// <summary>
		/// Creates and initializes the model object that represents the current view
		/// </summary>
		/// <returns>Returns the initialized model object used under this controller</returns>
		protected override ProcedureProfileCatalogManagementBulkActionModel CreateModel()
		{
			// The constructor receives _currentInitAction and _currentPerspective, which Activate
			// sets before calling InitializeModel in the storage-disabled path.
			return new ProcedureProfileCatalogManagementBulkActionModel(_currentInitAction, _currentPerspective);
		}

		#endregion


		#region Actions

		#region Activate


		/// <summary>
		/// Query-string values arrive as nullable types or strings, so a missing argument binds as
		/// null instead of failing model binding.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Activate(ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? perspective
			, ProcedureProfileCatalogManagementBulkActionInitActionEnum? currentInitAction
			, string allWords2Search
			, int? pageNumber
			, long? startIdx
			, long? endIdx
			, int? currentPagingStyle
			, bool? displayAdvancedParams
			, ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam
			, bool? searchExecuted
			, string name
			, ProcedureProfileCatalogStateDataContract? state
			, int? catalogVersion
			, int? documentsCatalogVersion
			, string createDateFrom
			, string createDateTo)
		{
			// Arguments are stored in fields before any model exists. Both model-building paths
			// below then call ProcessActivateBoundArguments once the model is created.
			_currentPerspective = perspective;
			_activateAllWords2Search = allWords2Search;
			_activatePageNumber = pageNumber;
			_activateStartIdx = startIdx;
			_activateEndIdx = endIdx;
			_activateCurrentPagingStyle = currentPagingStyle;
			_activateDisplayAdvancedParams = displayAdvancedParams;
			_activateOrderParam = orderParam;
			_activateSearchExecuted = searchExecuted;
			_activateName = name;
			_activateState = state;
			_activateCatalogVersion = catalogVersion;
			_activateDocumentsCatalogVersion = documentsCatalogVersion;
			DateTime createDateFromDT;
			// DateTime.TryParse returns false for null, empty or unparseable input, so a bad date
			// such as "31/31/2020" becomes null instead of raising an error. Parsing follows the
			// current culture.
			if (DateTime.TryParse(createDateFrom, out createDateFromDT))
				{
				_activateCreateDateFrom = createDateFromDT;
				}
			else
				{
				_activateCreateDateFrom = null;
				}
			DateTime createDateToDT;
			if (DateTime.TryParse(createDateTo, out createDateToDT))
				{
				_activateCreateDateTo = createDateToDT;
				}
			else
				{
				_activateCreateDateTo = null;
				}
			// With storage enabled, a new model always replaces any existing one. The order
			// matters: attributes are created first, bound arguments are applied next, and
			// defaults come last so they fill only the nodes left unset.
			if (ModelStorageEnabled)
				{
				this.BeforeModelInstanciation();
				// A missing perspective falls back to Activate. The init action is always Activate
				// for this entry point.
				Model = new ProcedureProfileCatalogManagementBulkActionModel(ProcedureProfileCatalogManagementBulkActionInitActionEnum.Activate, _currentPerspective.HasValue ? _currentPerspective.Value : ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.ProcessActivateBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
				}
			// Without storage, a model is built only if none exists yet. The perspective and init
			// action are set first because CreateModel reads them.
			if (!ModelStorageEnabled && Model == null)
				{
				if (!_currentPerspective.HasValue)
					{
					_currentPerspective = ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate;
					}
				_currentInitAction = ProcedureProfileCatalogManagementBulkActionInitActionEnum.Activate;
				InitializeModel(true, new Action(this.ProcessActivateBoundArguments));
				// The page title comes from the screen's label lookup keyed by ScreenCode, using
				// the given sentence text.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
				}

			ActionResult result = new EmptyResult();
			// This follows the same credit and meta-action gate as PrintPDF, but with the Activate
			// keys.
			if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.Activate"))
				{
				if (ExecuteBeforeActionMetaAction("Activate"))
					{
					result = ActivateInternal();
					this.ExecuteAfterActionMetaAction("Activate");
					if (IsActionSuccesful())
						{
						CreditManagementHelper.CreditViewAction(this, string.Format("{0}.{1}", this.ScreenCode, "ProcedureProfileCatalogManagementBulkAction.Activate"), "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");
						}
					}
				else
					{
					this.AddExecuteBeforeActionFailedMessage("Activate");
					// On an Ajax request, a failed pre-action check returns the EmptyResult, and
					// the message stays on the controller.
					if (!Request.IsAjaxRequest())
						{
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
				}
			else
				{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
					{
					InitializeElements();
					result = View(ViewName, Model);
					}
				}
			// On success, the result is whatever ActivateInternal produced.
			return result;
		}

		#endregion

		#endregion
	}

	#endregion

}
