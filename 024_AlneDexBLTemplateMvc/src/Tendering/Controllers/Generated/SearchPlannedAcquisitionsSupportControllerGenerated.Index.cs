/*
 * Serves a planned-acquisitions search support screen through GET actions that share one pipeline.
 * An action stores its request arguments in instance fields, and when model storage is enabled it
 * also calls a bound-argument hook and updates the context URL. It then closes the modal if there
 * is no model; otherwise it checks credits, runs the before meta-action, calls a virtual Internal
 * method that initializes elements and view actions and renders ViewName over Model, runs the
 * after meta-action and credits the view only on success. A failed credit or before-action check
 * adds a message and re-renders the view, except for Ajax requests, which get an empty result.
 * Grid paging and sorting skip this pipeline, and GetModelAttributeByPath maps fixed path strings
 * to model values that are tree nodes.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Newtonsoft.Json;
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Base;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MetaModels.Interfaces;
	using Fenlalio.CommonLibrary.MetaModels.Validation;
	using Fenlalio.CommonLibrary.MvcBase.Contexts;
	using Fenlalio.CommonLibrary.MvcBase.Filters;	
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Request;	
	using Fenlalio.CommonLibrary.MvcLib.Binders;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	
	public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// GET entry point for the screen. It takes no arguments, so unlike the other actions it
		/// has no binding hook or context URL update before the model check.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Index()
		{
			// Make sure that the model is initialized
			if (Model == null)
			{
				// A missing model ends the request by closing the modal, so no credit check,
				// meta-action or crediting takes place.
				return CloseModal();
			}
			// Starts as an empty result, so an Ajax request that fails the credit or before-action
			// check gets no content back, only the message that was added.
			System.Web.Mvc.ActionResult results = new System.Web.Mvc.EmptyResult();
			// Check if user has enough credits to perform the action
			if (HasCreditsToPerformAction("SearchPlannedAcquisitionsSupport.Index"))
			{
				// The before meta-action can veto the action. Credits have already been checked at
				// this point, but a veto means CreditViewAction is never reached.
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					// The Internal method is virtual, so a derived controller can replace the
					// rendering while the credit and meta-action steps around it stay the same.
					results = this.IndexInternal();
					// Runs after the result is built and before success is read, and it runs
					// whether or not the action then counts as successful.
					this.ExecuteAfterActionMetaAction("Index");
					// Crediting happens only on success. The key prefixes ScreenCode, so a
					// ScreenCode of "S1" gives "S1.SearchPlannedAcquisitionsSupport.Index", while
					// the credit check above used the key without the prefix.
					if (this.IsActionSuccesful())
					{
						// Credit the view action
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SearchPlannedAcquisitionsSupport.Index", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// The failure message is added for both Ajax and full requests; only full
					// requests get the view re-rendered to show it.
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						// Elements must be initialized here because IndexInternal, which normally
						// does this, did not run on this path.
						this.InitializeElements();
						// This fallback view is rendered without InitializeViewActions, unlike the
						// normal path through IndexInternal.
						results = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits
				this.AddCreditsInsufficientMessage();
				// Same fallback as a vetoed before-action: Ajax callers receive the empty result
				// carrying only the insufficient-credits message.
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					// Return the view with inputs and model
					results = View(this.ViewName, Model);
				}
			}
			return results;
		}
		
		/// <summary>
		/// Default rendering: elements first, then view actions, then the view named by ViewName
		/// over the current Model. Every Internal method in this class uses this same body.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult IndexInternal()
		{
			// Initialize controller elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// GET action that records an acquisition id and a selection flag. Both are nullable, so a
		/// request missing either one still binds and enters the pipeline with null.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult UpdateSelectedAcquisitions(System.Nullable<long> id, System.Nullable<bool> value)
		{
			// The hook and the Internal method take no parameters, so these fields are how the
			// values reach overrides. They are set before the storage check, so they hold the
			// request values whether or not storage is enabled.
			this._updateSelectedAcquisitionsId = id;
			this._updateSelectedAcquisitionsValue = value;
			// With storage enabled, the hook and the URL update run before the model null check,
			// so both still happen when the request then closes the modal.
			if (this.ModelStorageEnabled)
			{
				this.ProcessUpdateSelectedAcquisitionsBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Make sure that the model is initialized
			if (Model == null)
			{
				// As in Index, a missing model closes the modal without checking or crediting
				// anything.
				return CloseModal();
			}
			System.Web.Mvc.ActionResult results = new System.Web.Mvc.EmptyResult();
			// Check if user has enough credits to perform the action
			if (HasCreditsToPerformAction("SearchPlannedAcquisitionsSupport.UpdateSelectedAcquisitions"))
			{
				// The meta-action name and the credit key both use the action name
				// "UpdateSelectedAcquisitions"; a new action must keep these strings consistent in
				// the same way.
				if (this.ExecuteBeforeActionMetaAction("UpdateSelectedAcquisitions"))
				{
					// The captured id and value are not used by the default Internal method; only
					// an override can act on them.
					results = this.UpdateSelectedAcquisitionsInternal();
					this.ExecuteAfterActionMetaAction("UpdateSelectedAcquisitions");
					if (this.IsActionSuccesful())
					{
						// Credit the view action
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SearchPlannedAcquisitionsSupport.UpdateSelectedAcquisitions", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("UpdateSelectedAcquisitions");
					// An Ajax toggle that fails the before-action check gets an empty response,
					// not a partial view.
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						results = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits
				this.AddCreditsInsufficientMessage();
				// Insufficient credits on a full request re-renders the whole view with the
				// message.
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					// Return the view with inputs and model
					results = View(this.ViewName, Model);
				}
			}
			return results;
		}
		
		/// <summary>
		/// Same default body as IndexInternal; the selection values stored earlier do not affect
		/// this rendering unless a derived class overrides it.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult UpdateSelectedAcquisitionsInternal()
		{
			// Initialize controller elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Empty virtual hook, called only when ModelStorageEnabled is true; an override can read
		/// _updateSelectedAcquisitionsId and _updateSelectedAcquisitionsValue.
		/// </summary>
		protected virtual void ProcessUpdateSelectedAcquisitionsBoundArguments()
		{
		}
		
		/// <summary>
		/// GET action taking the selected year as a raw string. No parsing happens here, so empty,
		/// null or non-numeric text is stored unchanged.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult ChangeYearAnnualPurchasingPlan(string selectedYear)
		{
			// Stored before the storage check, so the hook and any Internal override see the same
			// string the request carried.
			this._changeYearAnnualPurchasingPlanSelectedYear = selectedYear;
			if (this.ModelStorageEnabled)
			{
				this.ProcessChangeYearAnnualPurchasingPlanBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Make sure that the model is initialized
			if (Model == null)
			{
				return CloseModal();
			}
			System.Web.Mvc.ActionResult results = new System.Web.Mvc.EmptyResult();
			// Check if user has enough credits to perform the action
			if (HasCreditsToPerformAction("SearchPlannedAcquisitionsSupport.ChangeYearAnnualPurchasingPlan"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangeYearAnnualPurchasingPlan"))
				{
					// The year change only takes effect through an override of the hook or of this
					// Internal method; the default only re-renders the view.
					results = this.ChangeYearAnnualPurchasingPlanInternal();
					this.ExecuteAfterActionMetaAction("ChangeYearAnnualPurchasingPlan");
					if (this.IsActionSuccesful())
					{
						// Credit the view action
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SearchPlannedAcquisitionsSupport.ChangeYearAnnualPurchasingPlan", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ChangeYearAnnualPurchasingPlan");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						results = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					// Return the view with inputs and model
					results = View(this.ViewName, Model);
				}
			}
			return results;
		}
		
		protected virtual System.Web.Mvc.ActionResult ChangeYearAnnualPurchasingPlanInternal()
		{
			// Initialize controller elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Empty virtual hook for the year change, called only when model storage is enabled.
		/// </summary>
		protected virtual void ProcessChangeYearAnnualPurchasingPlanBoundArguments()
		{
		}
		
		/// <summary>
		/// GET action for a select-all toggle; when the query lacks the value, null is stored.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult SelectedAllAcquisitions(System.Nullable<bool> value)
		{
			// Kept in _selectedAllAcquisitionsValue for the hook and Internal method, since
			// neither receives parameters.
			this._selectedAllAcquisitionsValue = value;
			if (this.ModelStorageEnabled)
			{
				this.ProcessSelectedAllAcquisitionsBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Make sure that the model is initialized
			if (Model == null)
			{
				return CloseModal();
			}
			System.Web.Mvc.ActionResult results = new System.Web.Mvc.EmptyResult();
			// Check if user has enough credits to perform the action
			if (HasCreditsToPerformAction("SearchPlannedAcquisitionsSupport.SelectedAllAcquisitions"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectedAllAcquisitions"))
				{
					// The default Internal method renders the full view and does not apply the
					// flag to any acquisitions.
					results = this.SelectedAllAcquisitionsInternal();
					this.ExecuteAfterActionMetaAction("SelectedAllAcquisitions");
					if (this.IsActionSuccesful())
					{
						// Credit the view action
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SearchPlannedAcquisitionsSupport.SelectedAllAcquisitions", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SelectedAllAcquisitions");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						results = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					// Return the view with inputs and model
					results = View(this.ViewName, Model);
				}
			}
			return results;
		}
		
		protected virtual System.Web.Mvc.ActionResult SelectedAllAcquisitionsInternal()
		{
			// Initialize controller elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Empty virtual hook for select-all, called only under model storage.
		/// </summary>
		protected virtual void ProcessSelectedAllAcquisitionsBoundArguments()
		{
		}
		
		/// <summary>
		/// GET action that receives a popup model key and stores it unchanged before the shared
		/// pipeline runs.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult SelectCategory(string popupModelKey)
		{
			this._selectCategoryPopupModelKey = popupModelKey;
			if (this.ModelStorageEnabled)
			{
				this.ProcessSelectCategoryBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Make sure that the model is initialized
			if (Model == null)
			{
				return CloseModal();
			}
			System.Web.Mvc.ActionResult results = new System.Web.Mvc.EmptyResult();
			// Check if user has enough credits to perform the action
			if (HasCreditsToPerformAction("SearchPlannedAcquisitionsSupport.SelectCategory"))
			{
				if (this.ExecuteBeforeActionMetaAction("SelectCategory"))
				{
					// The popup key is not read by the default SelectCategoryInternal; only an
					// override can use it.
					results = this.SelectCategoryInternal();
					this.ExecuteAfterActionMetaAction("SelectCategory");
					if (this.IsActionSuccesful())
					{
						// Credit the view action
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SearchPlannedAcquisitionsSupport.SelectCategory", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SelectCategory");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						results = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					// Return the view with inputs and model
					results = View(this.ViewName, Model);
				}
			}
			return results;
		}
		
		protected virtual System.Web.Mvc.ActionResult SelectCategoryInternal()
		{
			// Initialize controller elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Empty virtual hook for category selection, called only when model storage is enabled.
		/// </summary>
		protected virtual void ProcessSelectCategoryBoundArguments()
		{
		}
		
		/// <summary>
		/// GET action taking the selected category tag as a string. It matches
		/// BuyerDossierDeleteCategoryTag except for the field it writes and the action name used
		/// for credits and meta-actions.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult DeleteCategoryTag(string selected)
		{
			this._deleteCategoryTagSelected = selected;
			if (this.ModelStorageEnabled)
			{
				this.ProcessDeleteCategoryTagBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Make sure that the model is initialized
			if (Model == null)
			{
				return CloseModal();
			}
			System.Web.Mvc.ActionResult results = new System.Web.Mvc.EmptyResult();
			// Check if user has enough credits to perform the action
			if (HasCreditsToPerformAction("SearchPlannedAcquisitionsSupport.DeleteCategoryTag"))
			{
				if (this.ExecuteBeforeActionMetaAction("DeleteCategoryTag"))
				{
					// Nothing is removed by the default Internal method; it only re-renders the
					// view.
					results = this.DeleteCategoryTagInternal();
					this.ExecuteAfterActionMetaAction("DeleteCategoryTag");
					if (this.IsActionSuccesful())
					{
						// Credit the view action
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SearchPlannedAcquisitionsSupport.DeleteCategoryTag", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DeleteCategoryTag");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						results = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					// Return the view with inputs and model
					results = View(this.ViewName, Model);
				}
			}
			return results;
		}
		
		protected virtual System.Web.Mvc.ActionResult DeleteCategoryTagInternal()
		{
			// Initialize controller elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Empty virtual hook for deleting a category tag, called only under model storage.
		/// </summary>
		protected virtual void ProcessDeleteCategoryTagBoundArguments()
		{
		}
		
		/// <summary>
		/// Buyer-dossier variant of the tag deletion. It stores the tag in its own field, so the
		/// two deletions never overwrite each other's captured value.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult BuyerDossierDeleteCategoryTag(string selected)
		{
			this._buyerDossierDeleteCategoryTagSelected = selected;
			if (this.ModelStorageEnabled)
			{
				this.ProcessBuyerDossierDeleteCategoryTagBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Make sure that the model is initialized
			if (Model == null)
			{
				return CloseModal();
			}
			System.Web.Mvc.ActionResult results = new System.Web.Mvc.EmptyResult();
			// Check if user has enough credits to perform the action
			if (HasCreditsToPerformAction("SearchPlannedAcquisitionsSupport.BuyerDossierDeleteCategoryTag"))
			{
				if (this.ExecuteBeforeActionMetaAction("BuyerDossierDeleteCategoryTag"))
				{
					results = this.BuyerDossierDeleteCategoryTagInternal();
					this.ExecuteAfterActionMetaAction("BuyerDossierDeleteCategoryTag");
					if (this.IsActionSuccesful())
					{
						// Credit the view action
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SearchPlannedAcquisitionsSupport.BuyerDossierDeleteCategoryTag", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("BuyerDossierDeleteCategoryTag");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						results = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					// Return the view with inputs and model
					results = View(this.ViewName, Model);
				}
			}
			return results;
		}
		
		protected virtual System.Web.Mvc.ActionResult BuyerDossierDeleteCategoryTagInternal()
		{
			// Initialize controller elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Empty virtual hook for the buyer-dossier tag deletion, called only under model storage.
		/// </summary>
		protected virtual void ProcessBuyerDossierDeleteCategoryTagBoundArguments()
		{
		}
		
		/// <summary>
		/// GET action for a text lookup of business operations. The text is stored as received, and
		/// the default Internal method renders the full view rather than a filtered result.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult GetBusinessOperations(string inputText)
		{
			this._getBusinessOperationsInputText = inputText;
			if (this.ModelStorageEnabled)
			{
				this.ProcessGetBusinessOperationsBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Make sure that the model is initialized
			if (Model == null)
			{
				return CloseModal();
			}
			System.Web.Mvc.ActionResult results = new System.Web.Mvc.EmptyResult();
			// Check if user has enough credits to perform the action
			if (HasCreditsToPerformAction("SearchPlannedAcquisitionsSupport.GetBusinessOperations"))
			{
				if (this.ExecuteBeforeActionMetaAction("GetBusinessOperations"))
				{
					// Any filtering by _getBusinessOperationsInputText has to come from an
					// override of this call or of the hook.
					results = this.GetBusinessOperationsInternal();
					this.ExecuteAfterActionMetaAction("GetBusinessOperations");
					if (this.IsActionSuccesful())
					{
						// Credit the view action
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SearchPlannedAcquisitionsSupport.GetBusinessOperations", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("GetBusinessOperations");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						results = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					// Return the view with inputs and model
					results = View(this.ViewName, Model);
				}
			}
			return results;
		}
		
		protected virtual System.Web.Mvc.ActionResult GetBusinessOperationsInternal()
		{
			// Initialize controller elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Empty virtual hook for the operations lookup, called only when model storage is enabled.
		/// </summary>
		protected virtual void ProcessGetBusinessOperationsBoundArguments()
		{
		}
		
		/// <summary>
		/// GET action that receives a popup model key for the operation lookup and stores it in its
		/// own field.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult RefreshOperationLookup(string popUpModelKey)
		{
			this._refreshOperationLookupPopUpModelKey = popUpModelKey;
			if (this.ModelStorageEnabled)
			{
				this.ProcessRefreshOperationLookupBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Make sure that the model is initialized
			if (Model == null)
			{
				return CloseModal();
			}
			System.Web.Mvc.ActionResult results = new System.Web.Mvc.EmptyResult();
			// Check if user has enough credits to perform the action
			if (HasCreditsToPerformAction("SearchPlannedAcquisitionsSupport.RefreshOperationLookup"))
			{
				if (this.ExecuteBeforeActionMetaAction("RefreshOperationLookup"))
				{
					results = this.RefreshOperationLookupInternal();
					this.ExecuteAfterActionMetaAction("RefreshOperationLookup");
					if (this.IsActionSuccesful())
					{
						// Credit the view action
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SearchPlannedAcquisitionsSupport.RefreshOperationLookup", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RefreshOperationLookup");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						results = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					// Return the view with inputs and model
					results = View(this.ViewName, Model);
				}
			}
			return results;
		}
		
		protected virtual System.Web.Mvc.ActionResult RefreshOperationLookupInternal()
		{
			// Initialize controller elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Empty virtual hook for refreshing the operation lookup, called only under model storage.
		/// </summary>
		protected virtual void ProcessRefreshOperationLookupBoundArguments()
		{
		}
		
		/// <summary>
		/// GET action taking an optional operation id and a name, both stored before the pipeline
		/// runs; either may be null.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult RefreshOperationLookupAutoComplete(System.Nullable<long> operationId, string name)
		{
			// Both fields are assigned before the storage check, so a derived hook sees the id and
			// name together.
			this._refreshOperationLookupAutoCompleteOperationId = operationId;
			this._refreshOperationLookupAutoCompleteName = name;
			if (this.ModelStorageEnabled)
			{
				this.ProcessRefreshOperationLookupAutoCompleteBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Make sure that the model is initialized
			if (Model == null)
			{
				return CloseModal();
			}
			System.Web.Mvc.ActionResult results = new System.Web.Mvc.EmptyResult();
			// Check if user has enough credits to perform the action
			if (HasCreditsToPerformAction("SearchPlannedAcquisitionsSupport.RefreshOperationLookupAutoComplete"))
			{
				if (this.ExecuteBeforeActionMetaAction("RefreshOperationLookupAutoComplete"))
				{
					results = this.RefreshOperationLookupAutoCompleteInternal();
					this.ExecuteAfterActionMetaAction("RefreshOperationLookupAutoComplete");
					if (this.IsActionSuccesful())
					{
						// Credit the view action
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SearchPlannedAcquisitionsSupport.RefreshOperationLookupAutoComplete", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RefreshOperationLookupAutoComplete");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						results = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					// Return the view with inputs and model
					results = View(this.ViewName, Model);
				}
			}
			return results;
		}
		
		protected virtual System.Web.Mvc.ActionResult RefreshOperationLookupAutoCompleteInternal()
		{
			// Initialize controller elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Empty virtual hook for the autocomplete refresh, called only under model storage.
		/// </summary>
		protected virtual void ProcessRefreshOperationLookupAutoCompleteBoundArguments()
		{
		}
		
		/// <summary>
		/// POST paging action that skips the credit check, the meta-actions and the CloseModal
		/// guard, and hands the indexes and page number straight to the Internal paging method.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult PlannedAcquisitionsGridGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<ProcedureEditInitActionEnum> currentInitAction)
		{
			// Without model storage, a missing model is built here instead of closing the modal;
			// with storage enabled nothing is built, so the Internal method receives whatever
			// Model holds.
			if (!this.ModelStorageEnabled)
			{
				if (this.Model == null)
				{
					// The flag is set before InitializeModel(false) so that it is already in place
					// while the model is being built.
					AvoidCallingInitTransaction = true;
					InitializeModel(false);
				}
			}
			return this.PlannedAcquisitionsGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		
		/// <summary>
		/// GET sort action with no model check, credit check or meta-action; the column id and sort
		/// text pass through unchanged.
		/// </summary>
		[AcceptVerbsAttribute(HttpVerbs.Get)]
		public ActionResult PlannedAcquisitionsGridOrderBy(string columnId, string sort)
		{
			return PlannedAcquisitionsGridOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// Returns an empty result by default, so sorting has no effect in this controller unless a
		/// derived class overrides this method.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult PlannedAcquisitionsGridOrderByInternal(string columnId, string sort)
		{
			return new System.Web.Mvc.EmptyResult();
		}
		
		/// <summary>
		/// Indicates if the controller is a support screen.
		/// </summary>
		public override bool IsSupportController
		{
			// Always returns true for this controller and for any derived class that does not
			// override it again.
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Resolves a fixed set of path names to model values and returns a value only when it
		/// implements INode. Any other path, a null value or a value that is not a node gives null.
		/// </summary>
		public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object obj = null;
			switch (modelAttributePath)
			{
				// The year is read only when the nullable plan has a value; otherwise obj stays
				// null and the method returns null.
				case "Model_CurrentYearAnnualPurchasingPlan_Year":
					if (Model.CurrentYearAnnualPurchasingPlan.HasValue)
					{
						obj = Model.CurrentYearAnnualPurchasingPlan.Value.Year;
					}
					break;
				case "Model_BuyerDossierSelectedCategoryDelete":
					obj = Model.BuyerDossierSelectedCategoryDelete;
					break;
				case "Model_SelectedCategoryDelete":
					obj = Model.SelectedCategoryDelete;
					break;
				case "Model_SVAcquisitionsQuickSearchText":
					obj = Model.SVAcquisitionsQuickSearchText;
					break;
				case "Model_SVCurrentOperationId":
					obj = Model.SVCurrentOperationId;
					break;
				case "Model_SVBusinessOperationName":
					obj = Model.SVBusinessOperationName;
					break;
				case "Model_SVType":
					obj = Model.SVType;
					break;
				case "Model_SVTipPlannedAcquisitionsText":
					obj = Model.SVTipPlannedAcquisitionsText;
					break;
				case "Model_SVPlanedAcquisitionResult":
					obj = Model.SVPlanedAcquisitionResult;
					break;
			}
			// The is test is false for null, so unmatched paths and empty values reach the null
			// return as well.
			if (obj is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)
			{
				return obj as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Callers must make sure CurrentYearAnnualPurchasingPlan has a value, because .Value
		/// throws InvalidOperationException otherwise. The value is cast to
		/// AnnualPurchasingPlanModelGenerated so that its Year can be returned as a tree node.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetCurrentYearAnnualPurchasingPlanYear()
		{
			return ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanModelGenerated)(Model.CurrentYearAnnualPurchasingPlan.Value)).Year;
		}
	}
}
