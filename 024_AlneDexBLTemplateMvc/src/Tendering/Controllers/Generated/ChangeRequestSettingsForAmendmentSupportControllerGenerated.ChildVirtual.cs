/*
 * Handles posted changes from a change-request settings screen for an amendment: pricing flags,
 * base prices and edits to a lots grid (add, remove, refresh, per-lot name, small-company flag and
 * base price). Every public POST action follows one pipeline. It stores the posted values in
 * controller fields and, when model storage is enabled, pushes them into the model through a
 * Process…BoundArguments hook and refreshes the context URL. It closes the modal if no model is
 * loaded, checks action credits, then runs the before meta action, the virtual …Internal method
 * and the after meta action. Credit use is recorded only when the action succeeded.
 */
using System.Linq;
using System.Web.Mvc;
using System.Resources;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Globalization;
//used from InitializeElements

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;

//used from InitializeElements of this controller and base classes

using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

//used from InitializeElements of this controller and base classes:

 

//used from InitializeElements of this controller and base classes:

using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>{
		
        #region child virtual 
        
		/// <summary>
		/// Writes the stored flag into the amendment's SIIF integration OwnResourcesCheck. Every
		/// .Value in the chain is dereferenced, so CurrentAmendment and SIIFIntegration must
		/// already be loaded when this runs.
		/// </summary>
		protected virtual void ProcessBudgetOriginOwnResourcesCheckChangedBoundArguments() {	
			Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.Value = _budgetOriginOwnResourcesCheckChangedBudgetOriginOwnResourcesCheckValue;
		}
		/// <summary>
		/// Shared pipeline for a posted change: bind arguments, optionally update the stored model,
		/// guard a missing model, gate on credits and the before meta action, then render. Requests
		/// that fail a gate get a message, plus the full view for non-AJAX calls or an EmptyResult
		/// for AJAX calls.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnPriceBoundariesPerLotChanged(bool? priceBoundariesPerLot){
			// The nullable bool is kept as posted, so a missing or empty form value arrives as
			// null rather than false and is written as null into the model.
			this._onPriceBoundariesPerLotChangedPriceBoundariesPerLot = priceBoundariesPerLot;
			// The posted value reaches Model only through the Process hook, and only while model
			// storage is enabled. Otherwise it stays in the field for overrides to read.
			if (ModelStorageEnabled) {
				ProcessOnPriceBoundariesPerLotChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
			// This null check runs after the bound-argument step, so the Process hook executes
			// before it is known whether a model was loaded.
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			// Stays the result when a gate fails on an AJAX request, so the client gets an empty
			// response and no re-rendered page.
			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnPriceBoundariesPerLotChanged") == true)
            {
				// A false return from the before meta action vetoes the action: neither the
				// …Internal method nor the after meta action runs, and no credit is recorded.
				if(ExecuteBeforeActionMetaAction("OnPriceBoundariesPerLotChanged")) {
					result = OnPriceBoundariesPerLotChangedInternal();
					ExecuteAfterActionMetaAction("OnPriceBoundariesPerLotChanged");
					// Credit use is recorded only after the after meta action, and only if the
					// action is reported as successful. A rendered view alone does not count.
					if (IsActionSuccesful()) {
                        // The credit key is prefixed with ScreenCode, unlike the key used in the
                        // credit check above. With ScreenCode "S1", for example, it becomes
                        // "S1.ChangeRequestSettingsForAmendmentSupport.OnPriceBoundariesPerLotChanged".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnPriceBoundariesPerLotChanged", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("OnPriceBoundariesPerLotChanged");
					// Normal page requests must get the whole view back so the added message is
					// shown. InitializeElements runs first so the view has its elements built.
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				// When credits are insufficient, neither meta action nor the …Internal method
				// runs. The response is only the message, plus the full view for non-AJAX
				// requests.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		/// <summary>
		/// Default behaviour rebuilds the screen elements, then the view actions, then renders the
		/// full view against the current Model. Overrides put the real work for the change here,
		/// and their result is returned to the client unchanged.
		/// </summary>
		protected virtual ActionResult OnPriceBoundariesPerLotChangedInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Copies the posted per-lot price-boundaries flag, including null, into the current
		/// amendment. This runs only from the action above and only when model storage is enabled.
		/// </summary>
		protected virtual void ProcessOnPriceBoundariesPerLotChangedBoundArguments() {	
			Model.CurrentAmendment.Value.PriceBoundariesPerLot.Value = _onPriceBoundariesPerLotChangedPriceBoundariesPerLot;
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnBasePriceUpdated(string value){
			// The posted text is parsed with NumberStyles.Number under the MVC culture. Under a
			// culture using ',' for groups and '.' for decimals, "1,234.50" gives 1234.50. Text
			// such as "1e3", "abc" or an empty string does not parse, and the field is set to null
			// instead of raising an error.
			decimal valueTemp;
			if(decimal.TryParse(value, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out valueTemp)) {
				this._onBasePriceUpdatedValue = valueTemp;
			} else {
				// A null here is indistinguishable from an empty post, so overrides cannot tell
				// bad input from no input.
				this._onBasePriceUpdatedValue = null;
			}
			if (ModelStorageEnabled) {
				ProcessOnBasePriceUpdatedBoundArguments();
				UpdateCurrentContextUrl();
			}
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnBasePriceUpdated") == true)
            {
				if(ExecuteBeforeActionMetaAction("OnBasePriceUpdated")) {
					result = OnBasePriceUpdatedInternal();
					ExecuteAfterActionMetaAction("OnBasePriceUpdated");
					if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnBasePriceUpdated", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("OnBasePriceUpdated");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		protected virtual ActionResult OnBasePriceUpdatedInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Empty by default, so the parsed base price stays only in its field and Model is not
		/// changed unless a subclass writes it.
		/// </summary>
		protected virtual void ProcessOnBasePriceUpdatedBoundArguments() {		
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnUsePriceListValuesChanged(bool? usePriceListValues){
			// As with the other flags, null is kept as posted and passed on to the model by the
			// Process hook.
			this._onUsePriceListValuesChangedUsePriceListValues = usePriceListValues;
			if (ModelStorageEnabled) {
				ProcessOnUsePriceListValuesChangedBoundArguments();
				UpdateCurrentContextUrl();
			}
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnUsePriceListValuesChanged") == true)
            {
				if(ExecuteBeforeActionMetaAction("OnUsePriceListValuesChanged")) {
					result = OnUsePriceListValuesChangedInternal();
					ExecuteAfterActionMetaAction("OnUsePriceListValuesChanged");
					if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnUsePriceListValuesChanged", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("OnUsePriceListValuesChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		protected virtual ActionResult OnUsePriceListValuesChangedInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Copies the posted use-price-list flag, which may be null, onto the current amendment.
		/// </summary>
		protected virtual void ProcessOnUsePriceListValuesChangedBoundArguments() {	
			Model.CurrentAmendment.Value.UsePriceListValues.Value = _onUsePriceListValuesChangedUsePriceListValues;
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateLotsGrid(){
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
            // Same credit gate as the other actions, with the bool result used directly instead of
            // being compared to true.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateLotsGrid"))
            {
				if(ExecuteBeforeActionMetaAction("UpdateLotsGrid")) {
					result = UpdateLotsGridInternal();
					ExecuteAfterActionMetaAction("UpdateLotsGrid");
					if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.UpdateLotsGrid", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("UpdateLotsGrid");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		/// <summary>
		/// Default re-render of the grid screen. Overrides that reload or regroup lot rows belong
		/// here, before the view is built.
		/// </summary>
		protected virtual ActionResult UpdateLotsGridInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnLotUpdated(string popupModelKey){
			// Only the popup model key is kept. The default Process hook is empty, so nothing
			// about the edited lot reaches Model here.
			this._onLotUpdatedPopupModelKey = popupModelKey;
			if (ModelStorageEnabled) {
				ProcessOnLotUpdatedBoundArguments();
				UpdateCurrentContextUrl();
			}
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnLotUpdated") == true)
            {
				if(ExecuteBeforeActionMetaAction("OnLotUpdated")) {
					result = OnLotUpdatedInternal();
					ExecuteAfterActionMetaAction("OnLotUpdated");
					if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnLotUpdated", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("OnLotUpdated");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		protected virtual ActionResult OnLotUpdatedInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// No default binding: the popup key is left for an override of this hook or of
		/// OnLotUpdatedInternal to use.
		/// </summary>
		protected virtual void ProcessOnLotUpdatedBoundArguments() {		
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RefreshLots(){
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.RefreshLots"))
            {
				if(ExecuteBeforeActionMetaAction("RefreshLots")) {
					result = RefreshLotsInternal();
					ExecuteAfterActionMetaAction("RefreshLots");
					if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.RefreshLots", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("RefreshLots");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		protected virtual ActionResult RefreshLotsInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult AddLot(){
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.AddLot"))
            {
				if(ExecuteBeforeActionMetaAction("AddLot")) {
					result = AddLotInternal();
					ExecuteAfterActionMetaAction("AddLot");
					if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.AddLot", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("AddLot");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		protected virtual ActionResult AddLotInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RemoveLot(string flatTreeRowDataId){
			// The flat-tree row id names the grid row to remove. It is stored unchanged and
			// unvalidated, and a null or unknown id is left for overrides to handle.
			this._removeLotFlatTreeRowDataId = flatTreeRowDataId;
			if (ModelStorageEnabled) {
				ProcessRemoveLotBoundArguments();
				UpdateCurrentContextUrl();
			}
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.RemoveLot") == true)
            {
				if(ExecuteBeforeActionMetaAction("RemoveLot")) {
					result = RemoveLotInternal();
					ExecuteAfterActionMetaAction("RemoveLot");
					if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.RemoveLot", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("RemoveLot");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		protected virtual ActionResult RemoveLotInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Empty by default, so the default pipeline removes no row from Model.
		/// </summary>
		protected virtual void ProcessRemoveLotBoundArguments() {		
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnLotNameUpdated(string flatTreeRowDataId, string newInputLotName){
			// Both the row id and the new name are kept as raw strings. A null or empty name is
			// stored as posted.
			this._onLotNameUpdatedFlatTreeRowDataId = flatTreeRowDataId;
			this._onLotNameUpdatedNewInputLotName = newInputLotName;
			if (ModelStorageEnabled) {
				ProcessOnLotNameUpdatedBoundArguments();
				UpdateCurrentContextUrl();
			}
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnLotNameUpdated") == true)
            {
				if(ExecuteBeforeActionMetaAction("OnLotNameUpdated")) {
					result = OnLotNameUpdatedInternal();
					ExecuteAfterActionMetaAction("OnLotNameUpdated");
					if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnLotNameUpdated", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("OnLotNameUpdated");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		protected virtual ActionResult OnLotNameUpdatedInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Empty by default, so the renamed lot is not written into Model unless a subclass does
		/// it.
		/// </summary>
		protected virtual void ProcessOnLotNameUpdatedBoundArguments() {		
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnLotLimitSmallCompaniesUpdated(string flatTreeRowDataId, bool? newInputLotLimitSmallCompanies){
			// The row id and the nullable small-company flag are stored together, so an override
			// can find the row and apply null, true or false.
			this._onLotLimitSmallCompaniesUpdatedFlatTreeRowDataId = flatTreeRowDataId;
			this._onLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies = newInputLotLimitSmallCompanies;
			if (ModelStorageEnabled) {
				ProcessOnLotLimitSmallCompaniesUpdatedBoundArguments();
				UpdateCurrentContextUrl();
			}
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnLotLimitSmallCompaniesUpdated") == true)
            {
				if(ExecuteBeforeActionMetaAction("OnLotLimitSmallCompaniesUpdated")) {
					result = OnLotLimitSmallCompaniesUpdatedInternal();
					ExecuteAfterActionMetaAction("OnLotLimitSmallCompaniesUpdated");
					if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnLotLimitSmallCompaniesUpdated", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("OnLotLimitSmallCompaniesUpdated");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		protected virtual ActionResult OnLotLimitSmallCompaniesUpdatedInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Empty by default, so the per-lot small-company flag stays only in its field.
		/// </summary>
		protected virtual void ProcessOnLotLimitSmallCompaniesUpdatedBoundArguments() {		
		}
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult OnLotBasePriceUpdated(string flatTreeRowDataId, string newInputLotBasePrice){
			// The row id is stored before the price is parsed, so it is kept even when the price
			// text does not parse.
			this._onLotBasePriceUpdatedFlatTreeRowDataId = flatTreeRowDataId;
			decimal newInputLotBasePriceTemp;
			// Same culture-aware parsing as the screen-level base price. For example, "  -12.5 "
			// under a culture with '.' decimals parses to -12.5 because NumberStyles.Number allows
			// white space and a sign, while "12.5 EUR" gives null.
			if(decimal.TryParse(newInputLotBasePrice, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out newInputLotBasePriceTemp)) {
				this._onLotBasePriceUpdatedNewInputLotBasePrice = newInputLotBasePriceTemp;
			} else {
				this._onLotBasePriceUpdatedNewInputLotBasePrice = null;
			}
			if (ModelStorageEnabled) {
				ProcessOnLotBasePriceUpdatedBoundArguments();
				UpdateCurrentContextUrl();
			}
			if(Model == null) {
				//we could not load model. Close popup.
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.OnLotBasePriceUpdated") == true)
            {
				if(ExecuteBeforeActionMetaAction("OnLotBasePriceUpdated")) {
					result = OnLotBasePriceUpdatedInternal();
					ExecuteAfterActionMetaAction("OnLotBasePriceUpdated");
					if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.OnLotBasePriceUpdated", CONTROLLER_NAME, "BusinessLine");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("OnLotBasePriceUpdated");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}	 
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}	 
			}
			return result;
		}

		protected virtual ActionResult OnLotBasePriceUpdatedInternal(){
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Empty by default, so the parsed lot price is not applied to any lot row unless a
		/// subclass does it.
		/// </summary>
		protected virtual void ProcessOnLotBasePriceUpdatedBoundArguments() {		
		}
        #endregion
	}
}
