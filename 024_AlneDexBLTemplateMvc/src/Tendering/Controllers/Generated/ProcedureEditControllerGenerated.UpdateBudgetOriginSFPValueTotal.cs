/*
 * Handles GET requests from the procedure edit screen, each reporting one changed budget amount,
 * flag or BPIN row and answering with the re-rendered edit view. Actions with arguments first copy
 * them into controller fields, parsing budget amounts from text to decimal, so the overridable
 * hooks and Internal methods later in the same request can read them. When model storage is on, a
 * bound-argument hook and UpdateCurrentContextUrl run next. Each action then passes a credit check
 * and a before-action meta action, calls its virtual Internal method, runs the after-action meta
 * action, and records a credit view if the action succeeded.
 */
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region UpdateBudgetOriginSFPValueTotal


		//
		// UpdateBudgetOriginSFPValueTotal: UpdateBudgetOriginSFPValueTotal Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateBudgetOriginSFPValueTotal(string budgetOriginSFPValue)
		{
			//
			// Arguments mapping procedure
			//
			decimal localConvertedBudgetOriginSFPValue;
			// Parses with NumberStyles.Number under the culture from MvcCultureHelper.Current,
			// which allows a sign, surrounding white space, the culture's group separator and
			// decimal point, but no exponent or currency symbol. Where "." marks decimals and ","
			// groups, "1,250.75" gives 1250.75; "1.2E3", an empty or missing argument, or a value
			// beyond the decimal range makes TryParse return false.
			if (decimal.TryParse(budgetOriginSFPValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out localConvertedBudgetOriginSFPValue))
			{
				this._updateBudgetOriginSFPValueTotalBudgetOriginSFPValue = localConvertedBudgetOriginSFPValue;
			}
			else
			{
				// A failed parse is stored as null rather than zero, so code reading the field
				// later can tell a bad or absent amount from a real 0; no error message is added
				// here.
				this._updateBudgetOriginSFPValueTotalBudgetOriginSFPValue = null;
			}

			// The arguments are already in fields at this point, so an override of the
			// bound-argument hook sees this request's values; with model storage off, neither the
			// hook nor UpdateCurrentContextUrl runs.
			if (this.ModelStorageEnabled)
			{
							// Empty virtual hook by default; a derived controller can fill bound
							// arguments from entity values here, before the context URL is
							// updated.
							ProcessUpdateBudgetOriginSFPValueTotalBoundArguments();

				UpdateCurrentContextUrl();
			}

			// Starts as EmptyResult so that an AJAX request failing the credit or before-action
			// check gets an empty response, with only the added message to show for it.
			ActionResult actionResult = new EmptyResult();

			// The credit check uses the key without ScreenCode,
			// "ProcedureEdit.UpdateBudgetOriginSFPValueTotal", whereas the credit recorded after
			// success is prefixed with ScreenCode.
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginSFPValueTotal"))
			{
				// A false result here skips both the Internal method and the after-action meta
				// action.
				if (ExecuteBeforeActionMetaAction(@"UpdateBudgetOriginSFPValueTotal"))
				{
					// The Internal method is virtual, so the result taken here may come from an
					// override in a derived controller.
					actionResult = UpdateBudgetOriginSFPValueTotalInternal();

					// Runs after the Internal method whatever it returned, but never when the
					// before-action step failed.
					ExecuteAfterActionMetaAction(@"UpdateBudgetOriginSFPValueTotal");

					// Only a successful action is recorded; with ScreenCode "PE" the key passed to
					// CreditViewAction becomes "PE.ProcedureEdit.UpdateBudgetOriginSFPValueTotal",
					// with the screen and business line names alongside.
					if (IsActionSuccesful())
					{
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBudgetOriginSFPValueTotal", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					// Unlike the success path, the fallback below calls only InitializeElements,
					// not InitializeViewActions, before rendering.
					AddExecuteBeforeActionFailedMessage(@"UpdateBudgetOriginSFPValueTotal");

					// For a normal request the edit view is rebuilt around the current Model so
					// the message can be shown; an AJAX request keeps the EmptyResult.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Lack of credits is reported the same way as a failed before-action step: message
				// first, then a full view only for non-AJAX requests.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			// Holds the Internal method's result, the fallback view, or the initial EmptyResult,
			// depending on which branch ran.
			return actionResult;
		}

		//
		// UpdateBudgetOriginSFPValueTotalInternal: UpdateBudgetOriginSFPValueTotal Action Internal
		//
		protected virtual ActionResult UpdateBudgetOriginSFPValueTotalInternal()
		{
			// Elements are initialized before view actions; overriding this method is the place to
			// give the update its own behaviour.
			InitializeElements();
			InitializeViewActions();
			// Renders the view named by ViewName rather than one derived from the action name, so
			// the actions here all return the same edit screen.
			return View(ViewName, Model);
		}
		//
		//Populate bound arguments with entity values procedure
		//

		protected virtual void ProcessUpdateBudgetOriginSFPValueTotalBoundArguments()
		{
		}

		#endregion
		#region UpdateBudgetOriginMBMRValueTotal


		//
		// UpdateBudgetOriginMBMRValueTotal: UpdateBudgetOriginMBMRValueTotal Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateBudgetOriginMBMRValueTotal(string budgetOriginMBMRValue)
		{
			//
			// Arguments mapping procedure
			//
			decimal localConvertedBudgetOriginMBMRValue;
			// Same culture and number style as the other budget origin amounts, so "-300.5" (with
			// "." as decimal point) gives -300.5 and "12abc" gives null.
			if (decimal.TryParse(budgetOriginMBMRValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out localConvertedBudgetOriginMBMRValue))
			{
				this._updateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue = localConvertedBudgetOriginMBMRValue;
			}
			else
			{
				this._updateBudgetOriginMBMRValueTotalBudgetOriginMBMRValue = null;
			}

			if (this.ModelStorageEnabled)
			{
							ProcessUpdateBudgetOriginMBMRValueTotalBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			// Credit key is "ProcedureEdit.UpdateBudgetOriginMBMRValueTotal", without the
			// ScreenCode prefix used when recording below.
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginMBMRValueTotal"))
			{
				if (ExecuteBeforeActionMetaAction(@"UpdateBudgetOriginMBMRValueTotal"))
				{
					actionResult = UpdateBudgetOriginMBMRValueTotalInternal();

					ExecuteAfterActionMetaAction(@"UpdateBudgetOriginMBMRValueTotal");

					if (IsActionSuccesful())
					{
						                // With ScreenCode "PE" this records
						                // "PE.ProcedureEdit.UpdateBudgetOriginMBMRValueTotal".
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBudgetOriginMBMRValueTotal", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"UpdateBudgetOriginMBMRValueTotal");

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

		//
		// UpdateBudgetOriginMBMRValueTotalInternal: UpdateBudgetOriginMBMRValueTotal Action Internal
		//
		protected virtual ActionResult UpdateBudgetOriginMBMRValueTotalInternal()
		{
			// The default body does no work of its own with the MBMR amount; it only
			// re-initializes and re-renders the view.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		//
		//Populate bound arguments with entity values procedure
		//

		protected virtual void ProcessUpdateBudgetOriginMBMRValueTotalBoundArguments()
		{
		}

		#endregion
		#region UpdateBudgetOriginDWBSValueTotal


		//
		// UpdateBudgetOriginDWBSValueTotal: UpdateBudgetOriginDWBSValueTotal Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateBudgetOriginDWBSValueTotal(string budgetOriginDWBSValue)
		{
			//
			// Arguments mapping procedure
			//
			decimal localConvertedBudgetOriginDWBSValue;
			// White space around the number is accepted and a trailing sign counts, so " 42 "
			// parses to 42 and "42-" to -42.
			if (decimal.TryParse(budgetOriginDWBSValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out localConvertedBudgetOriginDWBSValue))
			{
				this._updateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue = localConvertedBudgetOriginDWBSValue;
			}
			else
			{
				this._updateBudgetOriginDWBSValueTotalBudgetOriginDWBSValue = null;
			}

			if (this.ModelStorageEnabled)
			{
							ProcessUpdateBudgetOriginDWBSValueTotalBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginDWBSValueTotal"))
			{
				if (ExecuteBeforeActionMetaAction(@"UpdateBudgetOriginDWBSValueTotal"))
				{
					// Reached only after both the credit check and the before-action meta action
					// pass.
					actionResult = UpdateBudgetOriginDWBSValueTotalInternal();

					ExecuteAfterActionMetaAction(@"UpdateBudgetOriginDWBSValueTotal");

					if (IsActionSuccesful())
					{
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBudgetOriginDWBSValueTotal", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"UpdateBudgetOriginDWBSValueTotal");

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

		//
		// UpdateBudgetOriginDWBSValueTotalInternal: UpdateBudgetOriginDWBSValueTotal Action Internal
		//
		protected virtual ActionResult UpdateBudgetOriginDWBSValueTotalInternal()
		{
			// Same default as the other amount updates; an override is needed for the DWBS value
			// to change anything beyond what the shared initializers do.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		//
		//Populate bound arguments with entity values procedure
		//

		protected virtual void ProcessUpdateBudgetOriginDWBSValueTotalBoundArguments()
		{
		}

		#endregion
		#region UpdateBudgetOriginCECCValueTotal


		//
		// UpdateBudgetOriginCECCValueTotal: UpdateBudgetOriginCECCValueTotal Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateBudgetOriginCECCValueTotal(string budgetOriginCECCValue)
		{
			//
			// Arguments mapping procedure
			//
			decimal localConvertedBudgetOriginCECCValue;
			// NumberStyles.Number does not check group sizes, so where "," is the group separator
			// "1,0,00" still parses to 1000.
			if (decimal.TryParse(budgetOriginCECCValue, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out localConvertedBudgetOriginCECCValue))
			{
				this._updateBudgetOriginCECCValueTotalBudgetOriginCECCValue = localConvertedBudgetOriginCECCValue;
			}
			else
			{
				this._updateBudgetOriginCECCValueTotalBudgetOriginCECCValue = null;
			}

			if (this.ModelStorageEnabled)
			{
							ProcessUpdateBudgetOriginCECCValueTotalBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginCECCValueTotal"))
			{
				if (ExecuteBeforeActionMetaAction(@"UpdateBudgetOriginCECCValueTotal"))
				{
					// Any exception thrown here escapes the action, since no step in this method
					// catches it.
					actionResult = UpdateBudgetOriginCECCValueTotalInternal();

					ExecuteAfterActionMetaAction(@"UpdateBudgetOriginCECCValueTotal");

					if (IsActionSuccesful())
					{
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBudgetOriginCECCValueTotal", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"UpdateBudgetOriginCECCValueTotal");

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

		//
		// UpdateBudgetOriginCECCValueTotalInternal: UpdateBudgetOriginCECCValueTotal Action Internal
		//
		protected virtual ActionResult UpdateBudgetOriginCECCValueTotalInternal()
		{
			// Default re-render only; the stored CECC amount is not read by this body.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		//
		//Populate bound arguments with entity values procedure
		//

		protected virtual void ProcessUpdateBudgetOriginCECCValueTotalBoundArguments()
		{
		}

		#endregion
		#region ComplyWithMinimalPurchaseValueChanged


		//
		// ComplyWithMinimalPurchaseValueChanged: ComplyWithMinimalPurchaseValueChanged Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ComplyWithMinimalPurchaseValueChanged(bool? value)
		{

			// No conversion here: MVC binds the query value to bool?, so an absent value arrives
			// as null and is stored as such.
			this._complyWithMinimalPurchaseValueChangedValue = value;

			if (this.ModelStorageEnabled)
			{
							// Runs with the flag already stored, so an override can combine it
							// with entity values before the URL update.
							ProcessComplyWithMinimalPurchaseValueChangedBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureEdit.ComplyWithMinimalPurchaseValueChanged"))
			{
				if (ExecuteBeforeActionMetaAction(@"ComplyWithMinimalPurchaseValueChanged"))
				{
					actionResult = ComplyWithMinimalPurchaseValueChangedInternal();

					ExecuteAfterActionMetaAction(@"ComplyWithMinimalPurchaseValueChanged");

					if (IsActionSuccesful())
					{
						                // Only reached when IsActionSuccesful reports success
						                // after the after-action meta action has run.
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplyWithMinimalPurchaseValueChanged", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"ComplyWithMinimalPurchaseValueChanged");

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

		//
		// ComplyWithMinimalPurchaseValueChangedInternal: ComplyWithMinimalPurchaseValueChanged Action Internal
		//
		protected virtual ActionResult ComplyWithMinimalPurchaseValueChangedInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		//
		//Populate bound arguments with entity values procedure
		//

		protected virtual void ProcessComplyWithMinimalPurchaseValueChangedBoundArguments()
		{
		}

		#endregion
		#region UpdateSelectedBPINItems


		//
		// UpdateSelectedBPINItems: UpdateSelectedBPINItems Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateSelectedBPINItems(long? itemId, bool? value)
		{

			// Row id and selection flag are stored unchecked; either may be null when the query
			// omits it, so later steps must handle a missing row or flag.
			this._updateSelectedBPINItemsItemId = itemId;

			this._updateSelectedBPINItemsValue = value;

			if (this.ModelStorageEnabled)
			{
							// The hook sees both stored values, itemId first set, then value.
							ProcessUpdateSelectedBPINItemsBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureEdit.UpdateSelectedBPINItems"))
			{
				if (ExecuteBeforeActionMetaAction(@"UpdateSelectedBPINItems"))
				{
					// Which row is affected is decided only by code reading the stored itemId, not
					// in this method.
					actionResult = UpdateSelectedBPINItemsInternal();

					ExecuteAfterActionMetaAction(@"UpdateSelectedBPINItems");

					if (IsActionSuccesful())
					{
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateSelectedBPINItems", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"UpdateSelectedBPINItems");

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

		//
		// UpdateSelectedBPINItemsInternal: UpdateSelectedBPINItems Action Internal
		//
		protected virtual ActionResult UpdateSelectedBPINItemsInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		//
		//Populate bound arguments with entity values procedure
		//

		protected virtual void ProcessUpdateSelectedBPINItemsBoundArguments()
		{
		}

		#endregion
		#region RemoveBPIN

		//
		// RemoveBPIN: RemoveBPIN Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RemoveBPIN()
		{

			// No arguments, so there is nothing to store, and the model-storage step with
			// UpdateCurrentContextUrl never runs for this action.
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureEdit.RemoveBPIN"))
			{
				if (ExecuteBeforeActionMetaAction(@"RemoveBPIN"))
				{
					// The default Internal body removes nothing by itself; it only re-initializes
					// and renders the view.
					actionResult = RemoveBPINInternal();

					ExecuteAfterActionMetaAction(@"RemoveBPIN");

					if (IsActionSuccesful())
					{
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RemoveBPIN", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"RemoveBPIN");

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

		//
		// RemoveBPINInternal: RemoveBPIN Action Internal
		//
		protected virtual ActionResult RemoveBPINInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region AddBPIN

		//
		// AddBPIN: AddBPIN Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AddBPIN()
		{

			// Same flow as RemoveBPIN: with no arguments, the context URL is not updated before
			// the credit check.
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureEdit.AddBPIN"))
			{
				if (ExecuteBeforeActionMetaAction(@"AddBPIN"))
				{
					actionResult = AddBPINInternal();

					ExecuteAfterActionMetaAction(@"AddBPIN");

					if (IsActionSuccesful())
					{
						                // With ScreenCode "PE" the recorded key is
						                // "PE.ProcedureEdit.AddBPIN".
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AddBPIN", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"AddBPIN");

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

		//
		// AddBPINInternal: AddBPIN Action Internal
		//
		protected virtual ActionResult AddBPINInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion
		#region UpdateBPINCodeModel


		//
		// UpdateBPINCodeModel: UpdateBPINCodeModel Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateBPINCodeModel(long? itemId, string value)
		{

			// Unlike the budget amounts, the BPIN code arrives as text and is kept as text; no
			// format is enforced here.
			this._updateBPINCodeModelItemId = itemId;

			this._updateBPINCodeModelValue = value;

			if (this.ModelStorageEnabled)
			{
							ProcessUpdateBPINCodeModelBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBPINCodeModel"))
			{
				if (ExecuteBeforeActionMetaAction(@"UpdateBPINCodeModel"))
				{
					// The stored itemId and code are available to the Internal method through the
					// fields set above.
					actionResult = UpdateBPINCodeModelInternal();

					ExecuteAfterActionMetaAction(@"UpdateBPINCodeModel");

					if (IsActionSuccesful())
					{
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBPINCodeModel", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"UpdateBPINCodeModel");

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

		//
		// UpdateBPINCodeModelInternal: UpdateBPINCodeModel Action Internal
		//
		protected virtual ActionResult UpdateBPINCodeModelInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		//
		//Populate bound arguments with entity values procedure
		//

		protected virtual void ProcessUpdateBPINCodeModelBoundArguments()
		{
		}

		#endregion
		#region UpdateBPINYearModel


		//
		// UpdateBPINYearModel: UpdateBPINYearModel Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateBPINYearModel(long? itemId, string value)
		{

			// The year is stored as a string, not parsed to a number, so an empty or non-numeric
			// value reaches the hooks unchanged.
			this._updateBPINYearModelItemId = itemId;

			this._updateBPINYearModelValue = value;

			if (this.ModelStorageEnabled)
			{
							ProcessUpdateBPINYearModelBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBPINYearModel"))
			{
				if (ExecuteBeforeActionMetaAction(@"UpdateBPINYearModel"))
				{
					// Any check on the year's format has to happen in an override of the Internal
					// method or the hooks.
					actionResult = UpdateBPINYearModelInternal();

					ExecuteAfterActionMetaAction(@"UpdateBPINYearModel");

					if (IsActionSuccesful())
					{
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.UpdateBPINYearModel", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"UpdateBPINYearModel");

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

		//
		// UpdateBPINYearModelInternal: UpdateBPINYearModel Action Internal
		//
		protected virtual ActionResult UpdateBPINYearModelInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		//
		//Populate bound arguments with entity values procedure
		//

		protected virtual void ProcessUpdateBPINYearModelBoundArguments()
		{
		}

		#endregion
		#region ExpenseTypeChanged


		//
		// ExpenseTypeChanged: ExpenseTypeChanged Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ExpenseTypeChanged(string value)
		{

			// The expense type is stored as the raw query string, null when absent.
			this._expenseTypeChangedValue = value;

			if (this.ModelStorageEnabled)
			{
							ProcessExpenseTypeChangedBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureEdit.ExpenseTypeChanged"))
			{
				if (ExecuteBeforeActionMetaAction(@"ExpenseTypeChanged"))
				{
					// The default re-render does not read the stored expense type itself.
					actionResult = ExpenseTypeChangedInternal();

					ExecuteAfterActionMetaAction(@"ExpenseTypeChanged");

					if (IsActionSuccesful())
					{
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ExpenseTypeChanged", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"ExpenseTypeChanged");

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

		//
		// ExpenseTypeChangedInternal: ExpenseTypeChanged Action Internal
		//
		protected virtual ActionResult ExpenseTypeChangedInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		//
		//Populate bound arguments with entity values procedure
		//

		protected virtual void ProcessExpenseTypeChangedBoundArguments()
		{
		}

		#endregion
		#region OnBPINInformationConsulted


		//
		// OnBPINInformationConsulted: OnBPINInformationConsulted Action
		//
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnBPINInformationConsulted(bool? bpinValidated, string bpinEntity, string bpinProject, string bpinResources, string bpinResult, string bpinTerm, string bpinFinalTerm)
		{

			// All seven BPIN results are copied into fields before any hook runs, so the hook and
			// Internal method see the whole set together; each string or the flag may be null when
			// its query value is missing.
			this._onBPINInformationConsultedBpinValidated = bpinValidated;

			this._onBPINInformationConsultedBpinEntity = bpinEntity;

			this._onBPINInformationConsultedBpinProject = bpinProject;

			this._onBPINInformationConsultedBpinResources = bpinResources;

			this._onBPINInformationConsultedBpinResult = bpinResult;

			this._onBPINInformationConsultedBpinTerm = bpinTerm;

			this._onBPINInformationConsultedBpinFinalTerm = bpinFinalTerm;

			if (this.ModelStorageEnabled)
			{
							// Runs only when model storage is on, like the bound-argument hooks of
							// the other actions with arguments.
							ProcessOnBPINInformationConsultedBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			// Credit key "ProcedureEdit.OnBPINInformationConsulted"; lacking credits, the stored
			// BPIN values are kept in fields but nothing else uses them in this request.
			if (HasCreditsToPerformAction("ProcedureEdit.OnBPINInformationConsulted"))
			{
				if (ExecuteBeforeActionMetaAction(@"OnBPINInformationConsulted"))
				{
					actionResult = OnBPINInformationConsultedInternal();

					ExecuteAfterActionMetaAction(@"OnBPINInformationConsulted");

					if (IsActionSuccesful())
					{
						                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnBPINInformationConsulted", "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"OnBPINInformationConsulted");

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

		//
		// OnBPINInformationConsultedInternal: OnBPINInformationConsulted Action Internal
		//
		protected virtual ActionResult OnBPINInformationConsultedInternal()
		{
			// Like the other Internal methods, this default does not read the stored BPIN values
			// itself; an override is needed for them to change Model.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		#endregion
	}
}
