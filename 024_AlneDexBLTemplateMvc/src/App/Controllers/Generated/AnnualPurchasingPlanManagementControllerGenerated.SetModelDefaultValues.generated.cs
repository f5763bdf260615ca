/*
 * Builds and fills the model behind the annual purchasing plan search page. The GET Index action
 * parses its search arguments into fields. When model storage is enabled it then creates a fresh
 * model, initializes its attributes, copies the stored arguments in and fills any remaining
 * defaults, in that order. InitializeModelAttributes must come first because the later steps
 * dereference SearchCriteria.Value. Index and PrintPDF share one gate: a credit check, then a
 * before-action meta action, then the real work, with a credit view recorded only on success. On
 * refusal, a non-AJAX request gets the view re-rendered with a message.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Marketplace.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Generated controller for AnnualPurchasingPlanManagement
	/// </summary>
	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
	{
		protected override void SetModelDefaultValues()
		{
			// Each check fills a value only when HasValue is false, so anything set by
			// ProcessIndexBoundArguments just before is kept.
			if (!Model.CustomSearchMode.HasValue) Model.CustomSearchMode.Value = false;
			if (!Model.CurrentPagingStyle.HasValue) Model.CurrentPagingStyle.Value = 0;
			if (!Model.SearchExecuted.HasValue) Model.SearchExecuted.Value = false;
			if (!Model.DisplayAdvancedParams.HasValue) Model.DisplayAdvancedParams.Value = false;
			if (!Model.StartIndex.HasValue) Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize setting is missing or not an integer, so
			// that setting is required whenever EndIndex is unset.
			if (!Model.EndIndex.HasValue) Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!Model.PageNumber.HasValue) Model.PageNumber.Value = 0;
			// The default sort order is looked up from the current perspective's name. This line
			// needs SearchCriteria.Value to have been created by InitializeModelAttributes.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue) Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
		}
		
		protected override void InitializeModelAttributes()
		{
			// Replaces any existing criteria and result trees with empty ones. Callers must
			// therefore run it before binding arguments, or those bound values would be lost.
			Model.SearchCriteria.Value = new AnnualPurchasingPlanSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}
		
		public ActionResult PrintPDF(FormCollection frmData) {
			// A new model is built only when storage is disabled and none exists; otherwise the
			// current Model is used as it is.
			if (!ModelStorageEnabled && Model == null) InitializeModel();
			// Posted form values are applied before the credit check, so a refused request still
			// re-renders with what the user submitted.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
			// This EmptyResult is what an AJAX request receives when either the credit check or
			// the before-action meta action fails.
			ActionResult result = new System.Web.Mvc.EmptyResult();
			if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.PrintPDF")) {
				if (ExecuteBeforeActionMetaAction("PrintPDF")) {
					result = PrintPDFInternal(frmData);
					
					ExecuteAfterActionMetaAction("PrintPDF");
					// The credit view is recorded only after the after-action meta action has run
					// and the action reports success.
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.PrintPDF", "AnnualPurchasingPlanManagement", "BusinessLine");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// The default body only re-renders the page view; it is virtual so a derived class can
		/// produce a different result.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
		}
		
		private void MainFormUpdateReferenceDataVersionNorm() {
		}
		
		private void MainFormExtensibleAttributesUpdate() {
		}
		
		/// <summary>
		/// Uses whatever perspective value Index last stored in _currentPerspective.
		/// </summary>
		protected override AnnualPurchasingPlanManagementModel CreateModel()
		{
			return new AnnualPurchasingPlanManagementModel(AnnualPurchasingPlanManagementInitActionEnum.Index, _currentPerspective);
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchOrderParamDataContract? orderParam, bool? searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, long? businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract? baseState, string createAuthor, string versionAuthor)
		{
			// The arguments are kept in fields because ProcessIndexBoundArguments reads them
			// later, after the model has been created.
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexYear = year;
			DateTime parsedDate;
			// Null or unparsable date strings become null instead of raising an error.
			// DateTime.TryParse here uses the current thread culture.
			if (DateTime.TryParse(publishingDateFrom, out parsedDate))
			{
				_indexPublishingDateFrom = parsedDate;
			}
			else
			{
				_indexPublishingDateFrom = null;
			}
			if (DateTime.TryParse(publishingDateTo, out parsedDate))
			{
				_indexPublishingDateTo = parsedDate;
			}
			else
			{
				_indexPublishingDateTo = null;
			}
			if (DateTime.TryParse(versionDateFrom, out parsedDate))
			{
				_indexVersionDateFrom = parsedDate;
			}
			else
			{
				_indexVersionDateFrom = null;
			}
			if (DateTime.TryParse(versionDateTo, out parsedDate))
			{
				_indexVersionDateTo = parsedDate;
			}
			else
			{
				_indexVersionDateTo = null;
			}
			_indexLocationCode = locationCode;
			_indexLocationCodeText = locationCodeText;
			_indexBusinessOperationId = businessOperationId;
			_indexBusinessOperationIdText = businessOperationIdText;
			decimal parsedDecimal;
			// Decimals are parsed with the culture from MvcCultureHelper.Current and
			// NumberStyles.Number, which allows group separators. For example, "1,234.50" under a
			// culture with comma grouping gives 1234.50, while text that fails to parse gives
			// null.
			if (decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out parsedDecimal))
			{
				_indexBudgetGlobalValueFrom = parsedDecimal;
			}
			else
			{
				_indexBudgetGlobalValueFrom = null;
			}
			if (decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out parsedDecimal))
			{
				_indexBudgetGlobalValueTo = parsedDecimal;
			}
			else
			{
				_indexBudgetGlobalValueTo = null;
			}
			_indexBaseState = baseState;
			_indexCreateAuthor = createAuthor;
			_indexVersionAuthor = versionAuthor;
			// When storage is disabled, none of these steps runs here and Model is left untouched.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A missing perspective falls back to All.
				Model = new AnnualPurchasingPlanManagementModel(AnnualPurchasingPlanManagementInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : AnnualPurchasingPlanManagementPerspectiveEnum.All);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				// The context URL is updated only after defaults are set, so it reflects the final
				// model state.
				UpdateCurrentContextUrl();
			}
			ActionResult result = new System.Web.Mvc.EmptyResult();
			// The credit key passed to the check is not the ScreenCode-prefixed key used when
			// recording the view below.
			if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.Index")) {
				if (ExecuteBeforeActionMetaAction("Index")) {
					result = IndexInternal();
					
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanManagement.Index", "AnnualPurchasingPlanManagement", "BusinessLine");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Parameterless overload: the All perspective with every other argument null, so every
		/// date and decimal field ends up null and SetModelDefaultValues supplies the paging
		/// defaults.
		/// </summary>
		public ActionResult Index()
		{
			return Index(AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementPerspectiveEnum.All, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective is changed only when _givenPerspective holds a value; otherwise the
			// one passed to the constructor stays.
			if (_givenPerspective != null) Model.CurrentPerspective = _givenPerspective.Value;
			// Every search field is assigned unconditionally, including with null. This is why
			// SetModelDefaultValues must run afterwards to fill the gaps.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.Year.Value = _indexYear;
			Model.SearchCriteria.Value.PublishingDateFrom.Value = _indexPublishingDateFrom;
			Model.SearchCriteria.Value.PublishingDateTo.Value = _indexPublishingDateTo;
			Model.SearchCriteria.Value.VersionDateFrom.Value = _indexVersionDateFrom;
			Model.SearchCriteria.Value.VersionDateTo.Value = _indexVersionDateTo;
			Model.SearchCriteria.Value.LocationCode.Value = _indexLocationCode;
			// The display texts for location and business operation go on the model itself rather
			// than into SearchCriteria.
			Model.LocationCodeText.Value = _indexLocationCodeText;
			Model.SearchCriteria.Value.BusinessOperationId.Value = _indexBusinessOperationId;
			Model.BusinessOperationIdText.Value = _indexBusinessOperationIdText;
			Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value = _indexBudgetGlobalValueFrom;
			Model.SearchCriteria.Value.BudgetGlobalValueTo.Value = _indexBudgetGlobalValueTo;
			Model.SearchCriteria.Value.BaseState.Value = _indexBaseState;
			Model.SearchCriteria.Value.CreateAuthor.Value = _indexCreateAuthor;
			Model.SearchCriteria.Value.VersionAuthor.Value = _indexVersionAuthor;
		}
	}
}
