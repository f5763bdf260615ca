/*
 * Handles a family of POST actions on the procedure edit screen, each of which takes one
 * budget-origin amount as text. Each action parses its amount into its own nullable decimal field,
 * using the current MVC culture's separators. When model storage is enabled, it then runs an
 * overridable bound-arguments hook and refreshes the context URL. Next it checks credits and then
 * a before-action meta action. If both pass, an overridable Internal method renders the view, the
 * after-action meta action runs, and a successful action is recorded as a credit view. If either
 * check fails, a message is added: non-AJAX requests get the view re-rendered with the current
 * model, and AJAX requests get an empty result.
 */
using System;
using System.Web.Mvc;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Constructors


		#endregion

		#region Public Properties
			

		#endregion
		#region Private Fields

		/// <summary>
		/// Last own-resources amount parsed by UpdateBudgetOriginOwnResourcesValueTotal, or null
		/// when the posted text did not parse. It is set before the bound-arguments hook runs, so
		/// an override of that hook can read it.
		/// </summary>
		private Decimal? _updateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue;		
		/// <summary>
		/// Same pattern as the field above, for the PFE amount posted to
		/// UpdateBudgetOriginPFEValueTotal.
		/// </summary>
		private Decimal? _updateBudgetOriginPFEValueTotalBudgetOriginPFEValue;		
		private Decimal? _updateBudgetOriginPFHValueTotalBudgetOriginPFHValue;		
		private Decimal? _updateBudgetOriginGPPValueTotalBudgetOriginGPPValue;		
		private Decimal? _updateBudgetOriginSARValueTotalBudgetOriginSARValue;		
		private Decimal? _updateBudgetOriginCultureValueTotalBudgetOriginCultureValue;		

		#endregion
		#region Actions

		/// <summary>
		/// POST-only action. MVC model binding fills the string parameter by its name,
		/// budgetOriginOwnResourcesValue, so renaming the parameter changes which request value it
		/// receives.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateBudgetOriginOwnResourcesValueTotal(String budgetOriginOwnResourcesValue)
			{
			Decimal outputValue_ ;
			// NumberStyles.Number allows surrounding whitespace, a leading or trailing sign, a
			// decimal separator and group separators, but no exponent and no currency symbol. Only
			// the separators and the group sizes are copied from the current MVC culture; every
			// other setting keeps the defaults of a new NumberFormatInfo. Example: with "," as
			// decimal and "." as group separator, "1.234,50" parses to 1234.50, while "1e3" fails.
			if (Decimal.TryParse(budgetOriginOwnResourcesValue, 
					System.Globalization.NumberStyles.Number, 
					new System.Globalization.NumberFormatInfo() 
						{ 
						NumberDecimalSeparator = MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator, 
						NumberGroupSeparator = MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator, 
						NumberGroupSizes = MvcCultureHelper.Current.NumberFormat.NumberGroupSizes 
						}, 
					out outputValue_) )
				{
				this._updateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue = outputValue_; 
				}
			else
				{
				// TryParse returns false for null, empty or non-numeric text and for values
				// outside the Decimal range. Each of these cases stores null, and the action
				// carries on instead of returning an error.
				this._updateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue = null; 
				}
			

			// The hook and the URL refresh run only with model storage enabled. Parsing above
			// happens either way.
			if (ModelStorageEnabled)
				{
				// The base hook is empty. Because it runs after the field is assigned, an override
				// can use the parsed value.
				this.ProcessUpdateBudgetOriginOwnResourcesValueTotalBoundArguments();
				UpdateCurrentContextUrl();
				}

			// EmptyResult is what an AJAX request receives when the credit check or the
			// before-action fails, because those branches replace the result only for non-AJAX
			// requests.
			ActionResult result = new EmptyResult();
			// The credit key here is "ProcedureEdit." plus the action name, with no screen code.
			// The key later passed to CreditViewAction is prefixed with ScreenCode, so the two
			// keys differ.
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginOwnResourcesValueTotal") == true)
				{
				// The before-action meta action can veto the action. The same action-name string
				// is passed here, to the after-action call and to the failure message, so all
				// three must change together if the action is renamed.
				if (this.ExecuteBeforeActionMetaAction("UpdateBudgetOriginOwnResourcesValueTotal") == true)
					{

			

					// Whatever the Internal method returns becomes the response. The view
					// rendering happens there, so overrides control it.
					result = this.UpdateBudgetOriginOwnResourcesValueTotalInternal();
					

					
					// The after-action meta action runs whenever Internal returns, before success
					// is checked, so it also runs for an action that turns out unsuccessful.
					this.ExecuteAfterActionMetaAction("UpdateBudgetOriginOwnResourcesValueTotal");

					if (this.IsActionSuccesful() == true)
						{
						// A credit view is recorded only when IsActionSuccesful is true. Its key
						// is the screen code followed by "ProcedureEdit." and the action name.
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureEdit.UpdateBudgetOriginOwnResourcesValueTotal", "ProcedureEdit", "BusinessLine");
						}
					}
				else
					{
					// A vetoed before-action adds its own failure message. Neither Internal nor
					// the after-action meta action runs.
					this.AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginOwnResourcesValueTotal");

					if (!Request.IsAjaxRequest())
						{
						// This failure path rebuilds the elements but, unlike the Internal method,
						// does not call InitializeViewActions before rendering.
						this.InitializeElements();
						result = View(ViewName, this.Model);
						}
					}
				}
			else
				{
				// With insufficient credits, the before-action, Internal and after-action steps
				// are all skipped; only the message is added.
				AddCreditsInsufficientMessage();

				// For AJAX requests the message is added but the EmptyResult set earlier is
				// returned.
				if (!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					result = View(ViewName, this.Model);
					}
				}
			
			// The result is one of three things: the Internal view, a re-rendered view after a
			// failed check, or an EmptyResult for AJAX failures.
			return result;
			}

		/// <summary>
		/// Default implementation: rebuild the elements, then the view actions, then render
		/// ViewName with the current Model. Overriding it changes what a successful call returns,
		/// while the credit and meta-action checks stay in the public action.
		/// </summary>
		protected virtual ActionResult UpdateBudgetOriginOwnResourcesValueTotalInternal()
			{
			this.InitializeElements();
			this.InitializeViewActions();

			return View(ViewName, this.Model);
			}
			
		/// <summary>
		/// Empty extension point, called only when ModelStorageEnabled is true.
		/// </summary>
		protected virtual void ProcessUpdateBudgetOriginOwnResourcesValueTotalBoundArguments()
			{
			}
		

		/// <summary>
		/// Same flow as the own-resources action, for the PFE amount bound from
		/// budgetOriginPFEValue.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateBudgetOriginPFEValueTotal(String budgetOriginPFEValue)
			{
			Decimal outputValue_ ;
			if (Decimal.TryParse(budgetOriginPFEValue, 
					System.Globalization.NumberStyles.Number, 
					new System.Globalization.NumberFormatInfo() 
						{ 
						NumberDecimalSeparator = MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator, 
						NumberGroupSeparator = MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator, 
						NumberGroupSizes = MvcCultureHelper.Current.NumberFormat.NumberGroupSizes 
						}, 
					out outputValue_) )
				{
				this._updateBudgetOriginPFEValueTotalBudgetOriginPFEValue = outputValue_; 
				}
			else
				{
				// Unparseable, empty or null text leaves the PFE field null, and the action still
				// runs.
				this._updateBudgetOriginPFEValueTotalBudgetOriginPFEValue = null; 
				}
			

			if (ModelStorageEnabled)
				{
				this.ProcessUpdateBudgetOriginPFEValueTotalBoundArguments();
				UpdateCurrentContextUrl();
				}

			ActionResult result = new EmptyResult();
			// Credit key without the screen code, as in every action here.
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginPFEValueTotal") == true)
				{
				if (this.ExecuteBeforeActionMetaAction("UpdateBudgetOriginPFEValueTotal") == true)
					{

			

					result = this.UpdateBudgetOriginPFEValueTotalInternal();
					

					
					// Runs even when IsActionSuccesful later returns false.
					this.ExecuteAfterActionMetaAction("UpdateBudgetOriginPFEValueTotal");

					if (this.IsActionSuccesful() == true)
						{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureEdit.UpdateBudgetOriginPFEValueTotal", "ProcedureEdit", "BusinessLine");
						}
					}
				else
					{
					// Failure message keyed by the same action name as the meta actions.
					this.AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginPFEValueTotal");

					if (!Request.IsAjaxRequest())
						{
						this.InitializeElements();
						result = View(ViewName, this.Model);
						}
					}
				}
			else
				{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					result = View(ViewName, this.Model);
					}
				}
			
			return result;
			}

		/// <summary>
		/// Override to change the successful PFE response; the checks in the public action still
		/// apply.
		/// </summary>
		protected virtual ActionResult UpdateBudgetOriginPFEValueTotalInternal()
			{
			this.InitializeElements();
			this.InitializeViewActions();

			return View(ViewName, this.Model);
			}
			
		protected virtual void ProcessUpdateBudgetOriginPFEValueTotalBoundArguments()
			{
			}
		

		/// <summary>
		/// PFH amount action, bound from budgetOriginPFHValue. Only its field, credit key and
		/// meta-action name differ from the other actions.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateBudgetOriginPFHValueTotal(String budgetOriginPFHValue)
			{
			Decimal outputValue_ ;
			if (Decimal.TryParse(budgetOriginPFHValue, 
					System.Globalization.NumberStyles.Number, 
					new System.Globalization.NumberFormatInfo() 
						{ 
						NumberDecimalSeparator = MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator, 
						NumberGroupSeparator = MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator, 
						NumberGroupSizes = MvcCultureHelper.Current.NumberFormat.NumberGroupSizes 
						}, 
					out outputValue_) )
				{
				this._updateBudgetOriginPFHValueTotalBudgetOriginPFHValue = outputValue_; 
				}
			else
				{
				// A failed parse stores null rather than keeping the previous value.
				this._updateBudgetOriginPFHValueTotalBudgetOriginPFHValue = null; 
				}
			

			if (ModelStorageEnabled)
				{
				this.ProcessUpdateBudgetOriginPFHValueTotalBoundArguments();
				UpdateCurrentContextUrl();
				}

			ActionResult result = new EmptyResult();
			// If this check fails, nothing after the message runs except the non-AJAX re-render.
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginPFHValueTotal") == true)
				{
				if (this.ExecuteBeforeActionMetaAction("UpdateBudgetOriginPFHValueTotal") == true)
					{

			

					result = this.UpdateBudgetOriginPFHValueTotalInternal();
					

					
					this.ExecuteAfterActionMetaAction("UpdateBudgetOriginPFHValueTotal");

					if (this.IsActionSuccesful() == true)
						{
						// Only a successful PFH action is recorded as a credit view.
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureEdit.UpdateBudgetOriginPFHValueTotal", "ProcedureEdit", "BusinessLine");
						}
					}
				else
					{
					this.AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginPFHValueTotal");

					if (!Request.IsAjaxRequest())
						{
						this.InitializeElements();
						result = View(ViewName, this.Model);
						}
					}
				}
			else
				{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					result = View(ViewName, this.Model);
					}
				}
			
			return result;
			}

		/// <summary>
		/// Calls InitializeViewActions after InitializeElements, which the failure paths do not do.
		/// </summary>
		protected virtual ActionResult UpdateBudgetOriginPFHValueTotalInternal()
			{
			this.InitializeElements();
			this.InitializeViewActions();

			return View(ViewName, this.Model);
			}
			
		protected virtual void ProcessUpdateBudgetOriginPFHValueTotalBoundArguments()
			{
			}
		

		/// <summary>
		/// GPP amount action, bound from budgetOriginGPPValue.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateBudgetOriginGPPValueTotal(String budgetOriginGPPValue)
			{
			Decimal outputValue_ ;
			// Parsed with the current culture's decimal and group separators only. For example,
			// with "." as decimal separator, "2500.75" gives 2500.75.
			if (Decimal.TryParse(budgetOriginGPPValue, 
					System.Globalization.NumberStyles.Number, 
					new System.Globalization.NumberFormatInfo() 
						{ 
						NumberDecimalSeparator = MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator, 
						NumberGroupSeparator = MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator, 
						NumberGroupSizes = MvcCultureHelper.Current.NumberFormat.NumberGroupSizes 
						}, 
					out outputValue_) )
				{
				this._updateBudgetOriginGPPValueTotalBudgetOriginGPPValue = outputValue_; 
				}
			else
				{
				this._updateBudgetOriginGPPValueTotalBudgetOriginGPPValue = null; 
				}
			

			if (ModelStorageEnabled)
				{
				// Runs after the GPP field is set, so an override can read it.
				this.ProcessUpdateBudgetOriginGPPValueTotalBoundArguments();
				UpdateCurrentContextUrl();
				}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginGPPValueTotal") == true)
				{
				if (this.ExecuteBeforeActionMetaAction("UpdateBudgetOriginGPPValueTotal") == true)
					{

			

					result = this.UpdateBudgetOriginGPPValueTotalInternal();
					

					
					this.ExecuteAfterActionMetaAction("UpdateBudgetOriginGPPValueTotal");

					if (this.IsActionSuccesful() == true)
						{
						// The credit-view key carries the ScreenCode prefix, unlike the key used
						// in the credit check.
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureEdit.UpdateBudgetOriginGPPValueTotal", "ProcedureEdit", "BusinessLine");
						}
					}
				else
					{
					this.AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginGPPValueTotal");

					if (!Request.IsAjaxRequest())
						{
						this.InitializeElements();
						result = View(ViewName, this.Model);
						}
					}
				}
			else
				{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					// Non-AJAX requests without credits get the view re-rendered with the
					// unchanged model.
					result = View(ViewName, this.Model);
					}
				}
			
			return result;
			}

		protected virtual ActionResult UpdateBudgetOriginGPPValueTotalInternal()
			{
			this.InitializeElements();
			this.InitializeViewActions();

			return View(ViewName, this.Model);
			}
			
		protected virtual void ProcessUpdateBudgetOriginGPPValueTotalBoundArguments()
			{
			}
		

		/// <summary>
		/// SAR amount action, bound from budgetOriginSARValue.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateBudgetOriginSARValueTotal(String budgetOriginSARValue)
			{
			Decimal outputValue_ ;
			if (Decimal.TryParse(budgetOriginSARValue, 
					System.Globalization.NumberStyles.Number, 
					new System.Globalization.NumberFormatInfo() 
						{ 
						NumberDecimalSeparator = MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator, 
						NumberGroupSeparator = MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator, 
						NumberGroupSizes = MvcCultureHelper.Current.NumberFormat.NumberGroupSizes 
						}, 
					out outputValue_) )
				{
				this._updateBudgetOriginSARValueTotalBudgetOriginSARValue = outputValue_; 
				}
			else
				{
				// Text too large for Decimal also fails TryParse and stores null.
				this._updateBudgetOriginSARValueTotalBudgetOriginSARValue = null; 
				}
			

			if (ModelStorageEnabled)
				{
				this.ProcessUpdateBudgetOriginSARValueTotalBoundArguments();
				UpdateCurrentContextUrl();
				}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginSARValueTotal") == true)
				{
				// A before-action veto skips both the Internal method and the after-action meta
				// action.
				if (this.ExecuteBeforeActionMetaAction("UpdateBudgetOriginSARValueTotal") == true)
					{

			

					result = this.UpdateBudgetOriginSARValueTotalInternal();
					

					
					this.ExecuteAfterActionMetaAction("UpdateBudgetOriginSARValueTotal");

					if (this.IsActionSuccesful() == true)
						{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureEdit.UpdateBudgetOriginSARValueTotal", "ProcedureEdit", "BusinessLine");
						}
					}
				else
					{
					this.AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginSARValueTotal");

					if (!Request.IsAjaxRequest())
						{
						// Re-renders with elements rebuilt but without InitializeViewActions.
						this.InitializeElements();
						result = View(ViewName, this.Model);
						}
					}
				}
			else
				{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					result = View(ViewName, this.Model);
					}
				}
			
			return result;
			}

		protected virtual ActionResult UpdateBudgetOriginSARValueTotalInternal()
			{
			this.InitializeElements();
			this.InitializeViewActions();

			return View(ViewName, this.Model);
			}
			
		protected virtual void ProcessUpdateBudgetOriginSARValueTotalBoundArguments()
			{
			}
		

		/// <summary>
		/// Culture amount action, bound from budgetOriginCultureValue.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateBudgetOriginCultureValueTotal(String budgetOriginCultureValue)
			{
			Decimal outputValue_ ;
			if (Decimal.TryParse(budgetOriginCultureValue, 
					System.Globalization.NumberStyles.Number, 
					new System.Globalization.NumberFormatInfo() 
						{ 
						NumberDecimalSeparator = MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator, 
						NumberGroupSeparator = MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator, 
						NumberGroupSizes = MvcCultureHelper.Current.NumberFormat.NumberGroupSizes 
						}, 
					out outputValue_) )
				{
				this._updateBudgetOriginCultureValueTotalBudgetOriginCultureValue = outputValue_; 
				}
			else
				{
				// Null, empty or malformed text ends up as a null field, and the action carries
				// on.
				this._updateBudgetOriginCultureValueTotalBudgetOriginCultureValue = null; 
				}
			

			if (ModelStorageEnabled)
				{
				this.ProcessUpdateBudgetOriginCultureValueTotalBoundArguments();
				UpdateCurrentContextUrl();
				}

			ActionResult result = new EmptyResult();
			// The credit check comes after parsing and the hook, so both run even when credits are
			// insufficient.
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginCultureValueTotal") == true)
				{
				if (this.ExecuteBeforeActionMetaAction("UpdateBudgetOriginCultureValueTotal") == true)
					{

			

					result = this.UpdateBudgetOriginCultureValueTotalInternal();
					

					
					// Runs regardless of the Internal result and before the success check.
					this.ExecuteAfterActionMetaAction("UpdateBudgetOriginCultureValueTotal");

					if (this.IsActionSuccesful() == true)
						{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureEdit.UpdateBudgetOriginCultureValueTotal", "ProcedureEdit", "BusinessLine");
						}
					}
				else
					{
					this.AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginCultureValueTotal");

					if (!Request.IsAjaxRequest())
						{
						this.InitializeElements();
						result = View(ViewName, this.Model);
						}
					}
				}
			else
				{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					result = View(ViewName, this.Model);
					}
				}
			
			return result;
			}

		/// <summary>
		/// Default success response for the culture amount; overridable.
		/// </summary>
		protected virtual ActionResult UpdateBudgetOriginCultureValueTotalInternal()
			{
			this.InitializeElements();
			this.InitializeViewActions();

			return View(ViewName, this.Model);
			}
			
		protected virtual void ProcessUpdateBudgetOriginCultureValueTotalBoundArguments()
			{
			}
		

		/// <summary>
		/// GPFI amount action, bound from budgetOriginGPFIValue.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateBudgetOriginGPFIValueTotal(String budgetOriginGPFIValue)
			{
			Decimal outputValue_ ;
			if (Decimal.TryParse(budgetOriginGPFIValue, 
					System.Globalization.NumberStyles.Number, 
					new System.Globalization.NumberFormatInfo() 
						{ 
						NumberDecimalSeparator = MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator, 
						NumberGroupSeparator = MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator, 
						NumberGroupSizes = MvcCultureHelper.Current.NumberFormat.NumberGroupSizes 
						}, 
					out outputValue_) )
				{
				this._updateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue = outputValue_; 
				}
			else
				{
				// A failed parse stores null.
				this._updateBudgetOriginGPFIValueTotalBudgetOriginGPFIValue = null; 
				}
			

			if (ModelStorageEnabled)
				{
				this.ProcessUpdateBudgetOriginGPFIValueTotalBoundArguments();
				UpdateCurrentContextUrl();
				}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginGPFIValueTotal") == true)
				{
				// A veto here adds the failure message and, for AJAX requests, returns an empty
				// result.
				if (this.ExecuteBeforeActionMetaAction("UpdateBudgetOriginGPFIValueTotal") == true)
					{

			

					result = this.UpdateBudgetOriginGPFIValueTotalInternal();
					

					
					this.ExecuteAfterActionMetaAction("UpdateBudgetOriginGPFIValueTotal");

					if (this.IsActionSuccesful() == true)
						{
						// Only a successful GPFI action is recorded as a credit view.
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureEdit.UpdateBudgetOriginGPFIValueTotal", "ProcedureEdit", "BusinessLine");
						}
					}
				else
					{
					this.AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginGPFIValueTotal");

					if (!Request.IsAjaxRequest())
						{
						this.InitializeElements();
						result = View(ViewName, this.Model);
						}
					}
				}
			else
				{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					result = View(ViewName, this.Model);
					}
				}
			
			return result;
			}

		protected virtual ActionResult UpdateBudgetOriginGPFIValueTotalInternal()
			{
			this.InitializeElements();
			this.InitializeViewActions();

			return View(ViewName, this.Model);
			}
			
		protected virtual void ProcessUpdateBudgetOriginGPFIValueTotalBoundArguments()
			{
			}
		

		/// <summary>
		/// GPUC amount action, bound from budgetOriginGPUCValue.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateBudgetOriginGPUCValueTotal(String budgetOriginGPUCValue)
			{
			Decimal outputValue_ ;
			if (Decimal.TryParse(budgetOriginGPUCValue, 
					System.Globalization.NumberStyles.Number, 
					new System.Globalization.NumberFormatInfo() 
						{ 
						NumberDecimalSeparator = MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator, 
						NumberGroupSeparator = MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator, 
						NumberGroupSizes = MvcCultureHelper.Current.NumberFormat.NumberGroupSizes 
						}, 
					out outputValue_) )
				{
				this._updateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue = outputValue_; 
				}
			else
				{
				// Failed parses store null, and the request proceeds.
				this._updateBudgetOriginGPUCValueTotalBudgetOriginGPUCValue = null; 
				}
			

			if (ModelStorageEnabled)
				{
				this.ProcessUpdateBudgetOriginGPUCValueTotalBoundArguments();
				// The context URL is refreshed after the hook, and only with model storage
				// enabled.
				UpdateCurrentContextUrl();
				}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginGPUCValueTotal") == true)
				{
				if (this.ExecuteBeforeActionMetaAction("UpdateBudgetOriginGPUCValueTotal") == true)
					{

			

					result = this.UpdateBudgetOriginGPUCValueTotalInternal();
					

					
					this.ExecuteAfterActionMetaAction("UpdateBudgetOriginGPUCValueTotal");

					if (this.IsActionSuccesful() == true)
						{
						// The credit-view key is ScreenCode plus the action path.
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureEdit.UpdateBudgetOriginGPUCValueTotal", "ProcedureEdit", "BusinessLine");
						}
					}
				else
					{
					this.AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginGPUCValueTotal");

					if (!Request.IsAjaxRequest())
						{
						this.InitializeElements();
						result = View(ViewName, this.Model);
						}
					}
				}
			else
				{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					result = View(ViewName, this.Model);
					}
				}
			
			return result;
			}

		/// <summary>
		/// The default implementation rebuilds elements and view actions before rendering.
		/// </summary>
		protected virtual ActionResult UpdateBudgetOriginGPUCValueTotalInternal()
			{
			this.InitializeElements();
			this.InitializeViewActions();

			return View(ViewName, this.Model);
			}
			
		protected virtual void ProcessUpdateBudgetOriginGPUCValueTotalBoundArguments()
			{
			}
		

		/// <summary>
		/// SA amount action, bound from budgetOriginSAValue.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateBudgetOriginSAValueTotal(String budgetOriginSAValue)
			{
			Decimal outputValue_ ;
			if (Decimal.TryParse(budgetOriginSAValue, 
					System.Globalization.NumberStyles.Number, 
					new System.Globalization.NumberFormatInfo() 
						{ 
						NumberDecimalSeparator = MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator, 
						NumberGroupSeparator = MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator, 
						NumberGroupSizes = MvcCultureHelper.Current.NumberFormat.NumberGroupSizes 
						}, 
					out outputValue_) )
				{
				this._updateBudgetOriginSAValueTotalBudgetOriginSAValue = outputValue_; 
				}
			else
				{
				// A failed parse stores null.
				this._updateBudgetOriginSAValueTotalBudgetOriginSAValue = null; 
				}
			

			if (ModelStorageEnabled)
				{
				this.ProcessUpdateBudgetOriginSAValueTotalBoundArguments();
				UpdateCurrentContextUrl();
				}

			ActionResult result = new EmptyResult();
			// The credit key omits the screen code.
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginSAValueTotal") == true)
				{
				if (this.ExecuteBeforeActionMetaAction("UpdateBudgetOriginSAValueTotal") == true)
					{

			

					result = this.UpdateBudgetOriginSAValueTotalInternal();
					

					
					this.ExecuteAfterActionMetaAction("UpdateBudgetOriginSAValueTotal");

					if (this.IsActionSuccesful() == true)
						{
						// Recorded only when IsActionSuccesful returns true.
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureEdit.UpdateBudgetOriginSAValueTotal", "ProcedureEdit", "BusinessLine");
						}
					}
				else
					{
					this.AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginSAValueTotal");

					if (!Request.IsAjaxRequest())
						{
						this.InitializeElements();
						result = View(ViewName, this.Model);
						}
					}
				}
			else
				{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					result = View(ViewName, this.Model);
					}
				}
			
			return result;
			}

		protected virtual ActionResult UpdateBudgetOriginSAValueTotalInternal()
			{
			this.InitializeElements();
			this.InitializeViewActions();

			return View(ViewName, this.Model);
			}
			
		protected virtual void ProcessUpdateBudgetOriginSAValueTotalBoundArguments()
			{
			}
		

		/// <summary>
		/// IR amount action, bound from budgetOriginIRValue; the last action of this family here.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult UpdateBudgetOriginIRValueTotal(String budgetOriginIRValue)
			{
			Decimal outputValue_ ;
			if (Decimal.TryParse(budgetOriginIRValue, 
					System.Globalization.NumberStyles.Number, 
					new System.Globalization.NumberFormatInfo() 
						{ 
						NumberDecimalSeparator = MvcCultureHelper.Current.NumberFormat.NumberDecimalSeparator, 
						NumberGroupSeparator = MvcCultureHelper.Current.NumberFormat.NumberGroupSeparator, 
						NumberGroupSizes = MvcCultureHelper.Current.NumberFormat.NumberGroupSizes 
						}, 
					out outputValue_) )
				{
				this._updateBudgetOriginIRValueTotalBudgetOriginIRValue = outputValue_; 
				}
			else
				{
				// A failed parse stores null.
				this._updateBudgetOriginIRValueTotalBudgetOriginIRValue = null; 
				}
			

			if (ModelStorageEnabled)
				{
				this.ProcessUpdateBudgetOriginIRValueTotalBoundArguments();
				UpdateCurrentContextUrl();
				}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.UpdateBudgetOriginIRValueTotal") == true)
				{
				// The before-action meta action can veto the IR action.
				if (this.ExecuteBeforeActionMetaAction("UpdateBudgetOriginIRValueTotal") == true)
					{

			

					result = this.UpdateBudgetOriginIRValueTotalInternal();
					

					
					this.ExecuteAfterActionMetaAction("UpdateBudgetOriginIRValueTotal");

					if (this.IsActionSuccesful() == true)
						{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureEdit.UpdateBudgetOriginIRValueTotal", "ProcedureEdit", "BusinessLine");
						}
					}
				else
					{
					this.AddExecuteBeforeActionFailedMessage("UpdateBudgetOriginIRValueTotal");

					if (!Request.IsAjaxRequest())
						{
						this.InitializeElements();
						result = View(ViewName, this.Model);
						}
					}
				}
			else
				{
				// The insufficient-credit message is added for both AJAX and non-AJAX requests.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
					{
					this.InitializeElements();
					result = View(ViewName, this.Model);
					}
				}
			
			// AJAX failures return the EmptyResult set earlier.
			return result;
			}

		/// <summary>
		/// Default successful IR response; overridable.
		/// </summary>
		protected virtual ActionResult UpdateBudgetOriginIRValueTotalInternal()
			{
			this.InitializeElements();
			this.InitializeViewActions();

			return View(ViewName, this.Model);
			}
			
		/// <summary>
		/// Empty hook, called only when ModelStorageEnabled is true.
		/// </summary>
		protected virtual void ProcessUpdateBudgetOriginIRValueTotalBoundArguments()
			{
			}
		

		#endregion
		
		}
	}
