/*
 * Runs the buyer-dossier selection modal that sits on a procedure edit model: posting a search,
 * cancelling, confirming, paging and sorting the found dossiers. Search, Cancel and Confirm share
 * one gate: close the modal if there is no model, check credits, run the before meta action, call
 * an overridable Internal method, run the after meta action, then charge view credits if the
 * action succeeded. When the credit or before-action check fails, a message is added and non-AJAX
 * requests get the full view again, while AJAX requests get an empty result.
 * GetModelAttributeByPath maps two path strings to model values.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;
using System.Net.Mail;
using System.Web.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Community.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Runtime.CompilerServices;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Support controller for selecting related buyer dossier(s)
	/// </summary>
	public abstract partial class SelectRelatedBuyerDossierSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureEditModel> {

		#region SUBMIT ACTIONS


		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Search(string inputString) {
			// The input is stored on the instance before any check, so it is kept even when the
			// model is null and the modal closes.
			_searchInputString = inputString;

			// Argument processing and the context URL update run only with model storage enabled,
			// and before the null-model check.
			if (ModelStorageEnabled) {
				ProcessSearchBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Sanity Check
			if (Model == null) {
				return CloseModal();
			}

			// This default is what AJAX requests receive when the credit or before-action check
			// fails, so nothing is rendered for them.
			ActionResult toRet = new EmptyResult();

			// The credit check uses the key without ScreenCode, but the charge below prefixes it;
			// with ScreenCode "X" the charged key is "X.SelectRelatedBuyerDossierSupport.Search".
			if (HasCreditsToPerformAction("SelectRelatedBuyerDossierSupport.Search")) {
				// Executing the before action meta action
				if (ExecuteBeforeActionMetaAction("Search")) {
					// The after meta action runs whether or not the Internal result succeeded, and
					// it does not replace the result.
					toRet = SearchInternal();

					// Executing after action meta action
					ExecuteAfterActionMetaAction("Search");

					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRelatedBuyerDossierSupport.Search" , CONTROLLER_NAME, "BusinessLine");
					}
				}
				else {
					// The other alternative: An error handling method has failed.
					AddExecuteBeforeActionFailedMessage("Search");
					// Only full-page posts re-render the view, so the message added above can be
					// shown.
					if (!Request.IsAjaxRequest()) {
						((MVCControllerBase)this).InitializeElements();
						toRet = View(ViewName, Model);
					}
				}
			}
			else {
				// Insufficient credit operation.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					((MVCControllerBase)this).InitializeElements();
					toRet = View(ViewName, Model);
				}
			}

			return toRet;
		}

		/// <summary>
		/// By default this re-initialises elements and view actions and renders the same view;
		/// overrides replace this behaviour.
		/// </summary>
		protected virtual ActionResult SearchInternal() {
			((MVCControllerBase)this).InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// This is an empty hook for derived classes, and Search reaches it only when
		/// ModelStorageEnabled is true.
		/// </summary>
		protected virtual void ProcessSearchBoundArguments() {
		}

		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Cancel() {
			// Sanity Check
			if (Model == null) {
				return CloseModal();
			}

			ActionResult toRet = new EmptyResult();

			// Cancel goes through the same credit and meta-action gate as Search, but it stores no
			// input and processes no bound arguments.
			if (HasCreditsToPerformAction("SelectRelatedBuyerDossierSupport.Cancel")) {
				// Executing the before action meta action
				if (ExecuteBeforeActionMetaAction("Cancel")) {
					toRet = CancelInternal();

					// Executing after action meta action
					ExecuteAfterActionMetaAction("Cancel");

					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRelatedBuyerDossierSupport.Cancel" , CONTROLLER_NAME, "BusinessLine");
					}
				}
				else {
					// The other alternative: An error handling method has failed.
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest()) {
						((MVCControllerBase)this).InitializeElements();
						toRet = View(ViewName, Model);
					}
				}
			}
			else {
				// Insufficient credit operation.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					((MVCControllerBase)this).InitializeElements();
					toRet = View(ViewName, Model);
				}
			}

			return toRet;
		}

		protected virtual ActionResult CancelInternal() {
			// By default the modal closes without touching the model.
			return CloseModal();
		}

		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Confirm() {
			// Sanity Check
			if (Model == null) {
				return CloseModal();
			}

			ActionResult toRet = new EmptyResult();

			if (HasCreditsToPerformAction("SelectRelatedBuyerDossierSupport.Confirm")) {
				// Executing the before action meta action
				if (ExecuteBeforeActionMetaAction("Confirm")) {
					toRet = ConfirmInternal();

					// Executing after action meta action
					ExecuteAfterActionMetaAction("Confirm");

					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRelatedBuyerDossierSupport.Confirm" , CONTROLLER_NAME, "BusinessLine");
					}
				}
				else {
					// The other alternative: An error handling method has failed.
					AddExecuteBeforeActionFailedMessage("Confirm");
					if (!Request.IsAjaxRequest()) {
						((MVCControllerBase)this).InitializeElements();
						toRet = View(ViewName, Model);
					}
				}
			}
			else {
				// Insufficient credit operation.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					((MVCControllerBase)this).InitializeElements();
					toRet = View(ViewName, Model);
				}
			}

			return toRet;
		}

		/// <summary>
		/// By default Confirm only re-renders the view; anything done with the chosen dossiers is
		/// left to overrides.
		/// </summary>
		protected virtual ActionResult ConfirmInternal() {
			((MVCControllerBase)this).InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}


		#endregion SUBMIT ACTIONS


		#region EVENT ACTIONS
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult FoundDossiersGoToPage(int startIdx, int endIdx, int pageNumber, ProcedureEditInitActionEnum? currentInitAction) {
			// When the model is not kept between requests and none is loaded, a model is rebuilt.
			// The flag is set first so that InitializeModel runs with it already set.
			if (!ModelStorageEnabled && Model == null) {
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}

			return FoundDossiersGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult FoundDossiersOrderBy(string columnId, string sort) {
			// Unlike the submit actions, sorting skips the null-model check and the credit gate.
			return FoundDossiersOrderByInternal(columnId, sort);
		}

		protected virtual ActionResult FoundDossiersOrderByInternal(string columnId, string sort) {
			// By default sorting does nothing and returns an empty result.
			return new EmptyResult();
		}


		#endregion EVENT ACTIONS


		public override bool IsSupportController {
			get {
					return true;
			}
		}


		#region GENERIC CONTROLLER

		/// <summary>
		/// Only two paths are recognised. Any other path, a criteria struct with no value, or a
		/// value that is not an INode all yield null.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true) {
			object modelValue = null;
			switch (modelAttributePath) {
		case "Model_DossierSearchCriteria_AllWords2Search":
				// DossierSearchCriteria is a nullable value, so its words are read only when it is
				// set.
				if (Model.DossierSearchCriteria.HasValue) {
					modelValue = Model.DossierSearchCriteria.Value.AllWords2Search;
				}
				break;
				case "Model_FoundDossiers":
					modelValue = Model.FoundDossiers;
				break;
			}

			if (modelValue is INode) {
				return modelValue as INode;
			}

			return null;
		}

		#endregion GENERIC CONTROLLER

	}
}
