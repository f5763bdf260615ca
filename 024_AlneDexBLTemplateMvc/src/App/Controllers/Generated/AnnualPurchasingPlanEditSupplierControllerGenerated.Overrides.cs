/*
 * Handles the screen events of an annual purchasing plan supplier edit screen: removing tags,
 * choosing filters in popups, paging and sorting grids, and loading the model. Each tag and filter
 * action first stores its query argument in an instance field. When model storage is on, it then
 * runs a bound-argument hook and refreshes the context URL. It then checks the caller's credits
 * and a before-action meta action; only if both pass does it run its overridable Internal method
 * and the after-action meta action, and it records credit use only when the action succeeded. Grid
 * paging rebuilds a missing model without calling the init service, and sort requests go straight
 * to overridable hooks.
 */
using System.Resources;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts.App;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Helpers;
using AlneDex.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using System.Resources;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.BLTemplate.Mvc.App.Models;
	using AlneDex.BLTemplate.Services.Contracts.App;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.SOA.Serialization;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	/// <summary>
	/// Represents the controller base class for the 'AnnualPurchasingPlanEditSupplier' controller.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
	{
		#region Overrides

		#region DeleteTypeTag

		/// <summary>
		/// Handles the DeleteTypeTag event of the AnnualPurchasingPlanEditSupplier controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DeleteTypeTag(string selected)
		{
			// The argument is kept on the instance because the bound-argument hook and the
			// Internal method take no parameters, so overrides of them can only reach the selected
			// value through this field.
			this._deleteTypeTagSelected = selected;
			// The bound-argument hook and the URL refresh run before the credit check, so they
			// still happen when the action is later refused for lack of credits or by the meta
			// action.
			if (ModelStorageEnabled)
			{
				ProcessDeleteTypeTagBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// The result starts empty and stays empty when a check fails on an Ajax request, so an
			// Ajax caller gets no body while a normal request gets the full view again.
			ActionResult returnValue = new EmptyResult();
			// The credit key checked here has no ScreenCode prefix, but the key charged below
			// does: for a ScreenCode of S the charge is recorded under
			// "S.AnnualPurchasingPlanEditSupplier.DeleteTypeTag".
			if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.DeleteTypeTag"))
			{
				// A false result from the before-action meta action skips both the Internal method
				// and the after-action meta action.
				if (this.ExecuteBeforeActionMetaAction("DeleteTypeTag"))
				{
					returnValue = DeleteTypeTagInternal();
					// The after-action meta action runs whatever the Internal method did; only the
					// credit charge below depends on IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("DeleteTypeTag");
					if (IsActionSuccesful())
					{
						// Credits are charged only after a successful run, so a refused or failed
						// action costs nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditSupplier.DeleteTypeTag", "AnnualPurchasingPlanEditSupplier", "BusinessLine");
					}
				}
				else
				{
					// On this failure path only InitializeElements runs before the view is
					// rebuilt; InitializeViewActions, which the Internal path also calls, is not
					// called here.
					this.AddExecuteBeforeActionFailedMessage("DeleteTypeTag");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Reached when the credit check fails; neither meta action nor the Internal method
				// runs, and nothing is charged.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Provides the internal implementation for the DeleteTypeTag action.
		/// </summary>
		protected virtual ActionResult DeleteTypeTagInternal()
		{
			// The default does no deletion of its own: it re-initializes elements and view actions
			// and re-renders the same view with the current Model, so the change has to come from
			// an override or from the meta actions.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the bound arguments for the DeleteTypeTag action.
		/// </summary>
		protected virtual void ProcessDeleteTypeTagBoundArguments()
		{
			// Empty.
		}

		#endregion // DeleteTypeTag

		#region DeleteCategoryAcqFilterTag

		/// <summary>
		/// Handles the DeleteCategoryAcqFilterTag event of the AnnualPurchasingPlanEditSupplier controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DeleteCategoryAcqFilterTag(string selected)
		{
			// The same guarded flow as DeleteTypeTag, keyed on "DeleteCategoryAcqFilterTag"; the
			// selected value is stored first so the parameterless hooks can reach it.
			this._deleteCategoryAcqFilterTagSelected = selected;
			if (ModelStorageEnabled)
			{
				// Runs only with model storage enabled and before any credit or meta-action check.
				ProcessDeleteCategoryAcqFilterTagBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult returnValue = new EmptyResult();
			// The check uses the key without a prefix; the charge below prefixes it with
			// ScreenCode.
			if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.DeleteCategoryAcqFilterTag"))
			{
				if (this.ExecuteBeforeActionMetaAction("DeleteCategoryAcqFilterTag"))
				{
					returnValue = DeleteCategoryAcqFilterTagInternal();
					// This runs even if the Internal method reported failure; only the charge
					// depends on success.
					this.ExecuteAfterActionMetaAction("DeleteCategoryAcqFilterTag");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditSupplier.DeleteCategoryAcqFilterTag", "AnnualPurchasingPlanEditSupplier", "BusinessLine");
					}
				}
				else
				{
					// Ajax callers get the empty result and only the message; other callers get
					// the view rebuilt with elements but without view actions.
					this.AddExecuteBeforeActionFailedMessage("DeleteCategoryAcqFilterTag");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits block the whole action, including both meta actions.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Provides the internal implementation for the DeleteCategoryAcqFilterTag action.
		/// </summary>
		protected virtual ActionResult DeleteCategoryAcqFilterTagInternal()
		{
			// The default only re-renders the current view; the tag removal itself is left to
			// overrides.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the bound arguments for the DeleteCategoryAcqFilterTag action.
		/// </summary>
		protected virtual void ProcessDeleteCategoryAcqFilterTagBoundArguments()
		{
			// Empty.
		}

		#endregion // DeleteCategoryAcqFilterTag

		#region DeleteCategoryNeedFilterTag

		/// <summary>
		/// Handles the DeleteCategoryNeedFilterTag event of the AnnualPurchasingPlanEditSupplier controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DeleteCategoryNeedFilterTag(string selected)
		{
			// Same guarded flow as the other tag actions, keyed on "DeleteCategoryNeedFilterTag".
			this._deleteCategoryNeedFilterTagSelected = selected;
			if (ModelStorageEnabled)
			{
				ProcessDeleteCategoryNeedFilterTagBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult returnValue = new EmptyResult();
			// For a ScreenCode of S, the key checked here is
			// "AnnualPurchasingPlanEditSupplier.DeleteCategoryNeedFilterTag" and the key charged
			// below is "S.AnnualPurchasingPlanEditSupplier.DeleteCategoryNeedFilterTag".
			if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.DeleteCategoryNeedFilterTag"))
			{
				if (this.ExecuteBeforeActionMetaAction("DeleteCategoryNeedFilterTag"))
				{
					returnValue = DeleteCategoryNeedFilterTagInternal();
					this.ExecuteAfterActionMetaAction("DeleteCategoryNeedFilterTag");
					// The charge is skipped when the action did not succeed, even though the
					// after-action meta action has already run.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditSupplier.DeleteCategoryNeedFilterTag", "AnnualPurchasingPlanEditSupplier", "BusinessLine");
					}
				}
				else
				{
					// A refusal by the meta action still leaves the model as the bound-argument
					// hook left it, because that hook ran earlier.
					this.AddExecuteBeforeActionFailedMessage("DeleteCategoryNeedFilterTag");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Provides the internal implementation for the DeleteCategoryNeedFilterTag action.
		/// </summary>
		protected virtual ActionResult DeleteCategoryNeedFilterTagInternal()
		{
			// The default re-initializes and re-renders the same view without changing the model.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the bound arguments for the DeleteCategoryNeedFilterTag action.
		/// </summary>
		protected virtual void ProcessDeleteCategoryNeedFilterTagBoundArguments()
		{
			// Empty.
		}

		#endregion // DeleteCategoryNeedFilterTag

		#region SelectCategoryAcqFilter

		/// <summary>
		/// Handles the SelectCategoryAcqFilter event of the AnnualPurchasingPlanEditSupplier controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectCategoryAcqFilter(string popupModelKey)
		{
			// The popup model key is stored for the parameterless hooks; the flow that follows
			// matches the tag actions, keyed on "SelectCategoryAcqFilter".
			this._selectCategoryAcqFilterPopupModelKey = popupModelKey;
			if (ModelStorageEnabled)
			{
				// Runs before the credit check, so the key is processed even when the selection is
				// later refused.
				ProcessSelectCategoryAcqFilterBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult returnValue = new EmptyResult();
			if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.SelectCategoryAcqFilter"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectCategoryAcqFilter"))
				{
					// The Internal result becomes the response only on this path; the failure
					// paths build their own view or leave the empty result.
					returnValue = SelectCategoryAcqFilterInternal();
					this.ExecuteAfterActionMetaAction("SelectCategoryAcqFilter");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditSupplier.SelectCategoryAcqFilter", "AnnualPurchasingPlanEditSupplier", "BusinessLine");
					}
				}
				else
				{
					// Non-Ajax requests fall back to the same view with elements initialized but
					// no view actions.
					this.AddExecuteBeforeActionFailedMessage("SelectCategoryAcqFilter");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Provides the internal implementation for the SelectCategoryAcqFilter action.
		/// </summary>
		protected virtual ActionResult SelectCategoryAcqFilterInternal()
		{
			// The default re-renders the current view without applying the popup selection.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the bound arguments for the SelectCategoryAcqFilter action.
		/// </summary>
		protected virtual void ProcessSelectCategoryAcqFilterBoundArguments()
		{
			// Empty.
		}

		#endregion // SelectCategoryAcqFilter

		#region SelectCategoryNeedFilter

		/// <summary>
		/// Handles the SelectCategoryNeedFilter event of the AnnualPurchasingPlanEditSupplier controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectCategoryNeedFilter(string popupModelKey)
		{
			// Same flow as SelectCategoryAcqFilter, keyed on "SelectCategoryNeedFilter", with the
			// popup model key stored first.
			this._selectCategoryNeedFilterPopupModelKey = popupModelKey;
			if (ModelStorageEnabled)
			{
				ProcessSelectCategoryNeedFilterBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			ActionResult returnValue = new EmptyResult();
			// The unprefixed key is checked here; the charge below uses ScreenCode plus the same
			// text.
			if (this.HasCreditsToPerformAction("AnnualPurchasingPlanEditSupplier.SelectCategoryNeedFilter"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectCategoryNeedFilter"))
				{
					returnValue = SelectCategoryNeedFilterInternal();
					// Runs whatever the Internal method returned; success then decides only
					// whether credits are charged.
					this.ExecuteAfterActionMetaAction("SelectCategoryNeedFilter");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditSupplier.SelectCategoryNeedFilter", "AnnualPurchasingPlanEditSupplier", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SelectCategoryNeedFilter");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				// With too few credits the selection is neither applied nor charged.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Provides the internal implementation for the SelectCategoryNeedFilter action.
		/// </summary>
		protected virtual ActionResult SelectCategoryNeedFilterInternal()
		{
			// The default re-renders the current view without applying the popup selection.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Processes the bound arguments for the SelectCategoryNeedFilter action.
		/// </summary>
		protected virtual void ProcessSelectCategoryNeedFilterBoundArguments()
		{
			// Empty.
		}

		#endregion // SelectCategoryNeedFilter

		#region TempAcqGridGoToPage

		/// <summary>
		/// Handles the TempAcqGridGoToPage event of the AnnualPurchasingPlanEditSupplier controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult TempAcqGridGoToPage(int startIdx, int endIdx, int pageNumber, AnnualPurchasingPlanEditSupplierPerspectiveEnum? currentPerspective, AnnualPurchasingPlanEditSupplierInitActionEnum? currentInitAction)
		{
			// When model storage is off and no model is loaded, the model is rebuilt from the
			// posted perspective. AvoidCallingInitTransaction is set first so that
			// InitModelInternal skips the service call during this rebuild.
			if (!ModelStorageEnabled && Model == null)
			{
				this._currentPerspective = currentPerspective;
				AvoidCallingInitTransaction = true;
				InitializeModel(false, null, null, null);
			}
			// Paging skips the credit and meta-action checks that the tag and filter actions use,
			// and passes the index range and page number through unchanged.
			return TempAcqGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		#endregion // TempAcqGridGoToPage

		#region TempAcqGridOrderBy

		/// <summary>
		/// Handles the TempAcqGridOrderBy event of the AnnualPurchasingPlanEditSupplier controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult TempAcqGridOrderBy(string columnId, string sort)
		{
			// Sorting skips the model rebuild, the credit check and the meta actions, and passes
			// the column and sort text straight to the hook.
			return TempAcqGridOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Provides the internal implementation for the TempAcqGridOrderBy action.
		/// </summary>
		protected virtual ActionResult TempAcqGridOrderByInternal(string columnId, string sort)
		{
			// Without an override, a sort request gets an empty response.
			return new EmptyResult();
		}

		#endregion // TempAcqGridOrderBy

		#region TempNeedsGridGoToPage

		/// <summary>
		/// Handles the TempNeedsGridGoToPage event of the AnnualPurchasingPlanEditSupplier controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult TempNeedsGridGoToPage(int startIdx, int endIdx, int pageNumber, AnnualPurchasingPlanEditSupplierPerspectiveEnum? currentPerspective, AnnualPurchasingPlanEditSupplierInitActionEnum? currentInitAction)
		{
			// Same rebuild rule as TempAcqGridGoToPage: the model is rebuilt only when model
			// storage is off and Model is null, and the init service call is suppressed.
			if (!ModelStorageEnabled && Model == null)
			{
				this._currentPerspective = currentPerspective;
				AvoidCallingInitTransaction = true;
				InitializeModel(false, null, null, null);
			}
			// As with the other grid, paging bypasses credit and meta-action checks.
			return TempNeedsGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		#endregion // TempNeedsGridGoToPage

		#region TempNeedsGridOrderBy

		/// <summary>
		/// Handles the TempNeedsGridOrderBy event of the AnnualPurchasingPlanEditSupplier controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult TempNeedsGridOrderBy(string columnId, string sort)
		{
			// Passes the arguments unchanged to the hook, with no checks.
			return TempNeedsGridOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Provides the internal implementation for the TempNeedsGridOrderBy action.
		/// </summary>
		protected virtual ActionResult TempNeedsGridOrderByInternal(string columnId, string sort)
		{
			// Without an override, a sort request on this grid gets an empty response.
			return new EmptyResult();
		}

		#endregion // TempNeedsGridOrderBy

		#region PreviousVersionsRepeaterOrderBy

		/// <summary>
		/// Handles the PreviousVersionsRepeaterOrderBy event of the AnnualPurchasingPlanEditSupplier controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult PreviousVersionsRepeaterOrderBy(string columnId, string sort)
		{
			// The repeater's sort works like the grid sorts, with no model rebuild or checks.
			return PreviousVersionsRepeaterOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Provides the internal implementation for the PreviousVersionsRepeaterOrderBy action.
		/// </summary>
		protected virtual ActionResult PreviousVersionsRepeaterOrderByInternal(string columnId, string sort)
		{
			// Without an override, the repeater sort also gets an empty response.
			return new EmptyResult();
		}

		#endregion // PreviousVersionsRepeaterOrderBy

		/// <summary>
		/// Initializes the model for the 'AnnualPurchasingPlanEditSupplier' controller.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When a paging action has set AvoidCallingInitTransaction, this method does nothing,
			// so the model keeps only what InitializeModel built without the service.
			if (!(AvoidCallingInitTransaction))
			{
				InitAnnualPurchasingPlanEditSupplierModelResponseMessage initModelResponseMessage = null;
				// The client is disposed when the using block ends; the response is held in an
				// outer variable so that FillModel can run after the client is closed.
				using (AppServiceClient service = new AppServiceClient())
				{
					InitAnnualPurchasingPlanEditSupplierModelRequestMessage requestMessage = new InitAnnualPurchasingPlanEditSupplierModelRequestMessage(this.CurrentUserContext);
					// The request is built from the current user context and then completed by
					// FillInitModelRequestMessage before it is sent.
					this.FillInitModelRequestMessage(requestMessage);
					initModelResponseMessage = service.InitAnnualPurchasingPlanEditSupplierModel(requestMessage);
				}
				this.FillModel(initModelResponseMessage);
				// The page name is set after FillModel, so it replaces any page name FillModel may
				// have set, using the screen's label for "Annual Purchasing Plan".
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Annual Purchasing Plan"));
			}
		}

		#endregion // Overrides
	}
}
