/*
 * Handles the GET Index action of the procedure profile instance management screen. Route
 * arguments are stored in controller fields, a model is built or initialized, and
 * ProcessIndexBoundArguments copies those fields onto the model's search criteria and paging
 * values. The fields are state shared between Index and ProcessIndexBoundArguments, so they must
 * be set before any model initialization step calls the copier. IndexInternal runs only when both
 * a credit check and a before-action hook pass, and a view credit is recorded only after the
 * action reports success.
 */
using Fenlalio.CommonLibrary.MvcLib.Grid.Data;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
	/// <summary>
	/// The generated base class of class <code>ProcedureProfileInstanceManagementController</code>.
	/// </summary>
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel> {
		
		/// <summary>
		/// Index action.Procurement Procedure Instance Management<br /><b>Resultant URL</b>: ~/ProcedureProfileInstanceManagement/Index/{perspective}/{allWords2Search}/{pageNumber}/{startIdx}/{endIdx}/{currentPagingStyle}/{displayAdvancedParams}/{orderParam}/{searchExecuted}/{uniqueIdentifier}/{catalogName}/{catalogVersion}/{documentsCatalogVersion}/{createDateFrom}/{createDateTo}
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(ProcedureProfileInstanceManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureProfileInstanceIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string catalogName, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo) {
			// Every argument is stored before any model work, because ProcessIndexBoundArguments
			// reads these fields rather than receiving the arguments.
			this._currentPerspective = perspective;
			this._indexAllWords2Search = allWords2Search;
			this._indexPageNumber = pageNumber;
			this._indexStartIdx = startIdx;
			this._indexEndIdx = endIdx;
			this._indexCurrentPagingStyle = currentPagingStyle;
			this._indexDisplayAdvancedParams = displayAdvancedParams;
			this._indexOrderParam = orderParam;
			this._indexSearchExecuted = searchExecuted;
			this._indexUniqueIdentifier = uniqueIdentifier;
			this._indexCatalogName = catalogName;
			this._indexCatalogVersion = catalogVersion;
			this._indexDocumentsCatalogVersion = documentsCatalogVersion;
			DateTime tmpCreateDateFrom;
			// DateTime.TryParse uses the current culture. A null, empty or malformed string leaves
			// this filter null instead of raising an error, so that date bound is simply not
			// applied.
			if(DateTime.TryParse(createDateFrom, out tmpCreateDateFrom)) {
				this._indexCreateDateFrom = tmpCreateDateFrom;
			} else {
				this._indexCreateDateFrom = null;
			}
			DateTime tmpCreateDateTo;
			if(DateTime.TryParse(createDateTo, out tmpCreateDateTo)) {
				this._indexCreateDateTo = tmpCreateDateTo;
			} else {
				this._indexCreateDateTo = null;
			}
			// With model storage enabled, a fresh model is built on every request. Its perspective
			// falls back to LastModifiedProcedureProfileInstances when none was given. The hooks
			// run in this order so that attributes exist before the bound arguments fill them, and
			// defaults are set after the arguments are copied.
			if(this.ModelStorageEnabled) {
				BeforeModelInstanciation();
				this.Model = new ProcedureProfileInstanceManagementModel(ProcedureProfileInstanceManagementInitActionEnum.Index, this._currentPerspective.HasValue ? this._currentPerspective.Value : ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			// Without model storage, a model is created only when none exists yet. A missing
			// perspective is defaulted first, and ProcessIndexBoundArguments is passed as the
			// callback that fills the model during InitializeModel.
			if(!this.ModelStorageEnabled && this.Model == null) {
				if(!this._currentPerspective.HasValue) {
					this._currentPerspective = ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances;
				}
				InitializeModel(true, ProcessIndexBoundArguments);
				// The page name goes through the screen label lookup, with the literal text
				// supplied alongside the screen code.
				this.Model.CurrentPageName = GetScreenLabelSentenceValue(ScreenCode, "Procurement Procedure Instance Management");
			}
			// Ajax requests get this EmptyResult on either failure path, because only non-Ajax
			// requests re-render the view.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureProfileInstanceManagement.Index")) {
				if (ExecuteBeforeActionMetaAction("Index")) {
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					// CreditViewAction is called only when IsActionSuccesful reports success after
					// the after-action hook has run.
					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileInstanceManagement.Index", "ProcedureProfileInstanceManagement", "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						// The view is re-rendered with the model prepared above, so the failure
						// message added just before is shown alongside the current search state.
						result = View(ViewName, Model);
					}
				}
			} else {
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// Default action for page Index.Parameters are defaulted to Index(ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances, null, null, null, null, null, null, null, null, null, null, null, null, null, null)
		/// </summary>
		public ActionResult Index() {
			// Equivalent to a request that carries only the default perspective, with every filter
			// and paging value null.
			return Index(ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		/// <summary>
		/// Process arguments for Index action.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments() {
			// The perspective comes from _givenPerspective, not from the argument stored in
			// _currentPerspective. When _givenPerspective is null, the model keeps the perspective
			// it was created or initialized with.
			if(this._givenPerspective != null) {
				this.Model.CurrentPerspective = (ProcedureProfileInstanceManagementPerspectiveEnum) this._givenPerspective;
			}
			// Each value is assigned even when it is null. An argument missing from the URL
			// therefore sets its criterion to null instead of leaving any earlier value in place.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
			this.Model.PageNumber.Value = this._indexPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
			this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
			this.Model.SearchExecuted.Value = this._indexSearchExecuted;
			this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._indexUniqueIdentifier;
			this.Model.SearchCriteria.Value.CatalogName.Value = this._indexCatalogName;
			this.Model.SearchCriteria.Value.CatalogVersion.Value = this._indexCatalogVersion;
			this.Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = this._indexDocumentsCatalogVersion;
			// These receive the already-parsed dates from Index, so an unparseable input reaches
			// the criteria as null.
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._indexCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._indexCreateDateTo;
		}
	}
}
