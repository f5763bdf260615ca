/*
 * Exposes POST actions for the amendment change-request settings screen, and each one goes through
 * the same checks before rendering the procedure edit view. Every action except
 * RefreshAmendmentWarrantyDocuments first copies its posted argument into a private field. The
 * budget-origin inputs are parsed as decimals with the current MVC culture, and text that does not
 * parse becomes null. When model storage is enabled, the action then calls an empty virtual hook
 * and updates the current context URL. Next it closes the modal if no Model is loaded, checks
 * credits and the before-action meta action, calls a virtual Internal method that rebuilds the
 * elements and view actions and returns the view, runs the after-action meta action, and records a
 * credit view only on success. A failed check adds a message; only non-AJAX requests then get the
 * view back, and AJAX requests get an empty result.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Base;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.BLTemplate.Services.Contracts.MetaData;
using AlneDex.BLTemplate.Services.Contracts.Data;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// The name for the current controller
        /// </summary>


        private System.Nullable<long> _undoCancelWarrantyDocumentId;
        /// <summary>
        /// Set from the documentId argument at the start of DownloadFile. Like every field below,
        /// it belongs to this controller instance and is overwritten each time its action is
        /// called.
        /// </summary>
        private System.Nullable<long> _downloadFileDocumentId;
        /// <summary>
        /// Holds the nullable flag posted to ComplyWithMinimalPurchaseValueChanged. It is null when
        /// the request carried no value the model binder could convert to a bool.
        /// </summary>
        private System.Nullable<bool> _complyWithMinimalPurchaseValueChangedValue;
        /// <summary>
        /// Holds the nullable flag posted to FrameworkAgreementValueChanged, with the same three
        /// states as the field above: true, false or null.
        /// </summary>
        private System.Nullable<bool> _frameworkAgreementValueChangedValue;
        /// <summary>
        /// Raw text posted to ExpenseTypeChanged, stored without parsing, so it may be null or
        /// empty.
        /// </summary>
        private string _expenseTypeChangedValue;
        /// <summary>
        /// This field and the four below receive the result of parsing a budget-origin action's
        /// string argument. A failed parse stores null, not zero, so a blank entry stays distinct
        /// from an entered 0.
        /// </summary>
        private System.Nullable<decimal> _updateBudgetOriginGSPValueTotalBudgetOriginGSPValue;
        private System.Nullable<decimal> _updateBudgetOriginGRSValueTotalBudgetOriginGRSValue;
        private System.Nullable<decimal> _updateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue;
        /// <summary>
        /// Written only by UpdateBudgetOriginCreditResourcesValueTotal, which sets it to null when
        /// its text does not parse.
        /// </summary>
        private System.Nullable<decimal> _updateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue;
        private System.Nullable<decimal> _updateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue;

        // Actions
        /// <summary>
        /// Refreshes the warranty documents for the amendment.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RefreshAmendmentWarrantyDocuments(
            )
        {
     

            // Unlike the other actions here, this one takes no argument and skips model storage
            // and the context URL, so the null-Model check comes first. With no Model it closes
            // the modal without checking credits or running any meta action.
            if (Model == null)
            {
                return CloseModal();
            }
            // EmptyResult is the default so that AJAX requests failing the credit or before-action
            // check return no body. Only the success path and non-AJAX failures replace it with a
            // view.
            var result = (ActionResult)new EmptyResult();
            // The credit key is the controller-qualified action name without ScreenCode. The
            // credit record further down puts ScreenCode and a dot in front of the same text, so
            // the two strings differ.
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.RefreshAmendmentWarrantyDocuments"))
            {
                // The before-action meta action acts as a gate. A false result skips the Internal
                // method, the after-action meta action and credit recording.
                if (this.ExecuteBeforeActionMetaAction(@"RefreshAmendmentWarrantyDocuments"))
                {
                    // The result comes from the overridable Internal method, so a derived
                    // controller changes what this action renders by overriding that method, not
                    // this wrapper.
                    result = this.RefreshAmendmentWarrantyDocumentsInternal();
                
                    // Runs only after the Internal method has returned, so it is skipped if that
                    // method throws.
                    this.ExecuteAfterActionMetaAction(@"RefreshAmendmentWarrantyDocuments");
                    // Credit is recorded only when IsActionSuccesful reports success after both
                    // the Internal method and the after-action meta action have run.
                    if (this.IsActionSuccesful())
                    {
                        // The view is recorded with ScreenCode plus the qualified action name,
                        // CONTROLLER_NAME and the fixed category "BusinessLine".
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.RefreshAmendmentWarrantyDocuments", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Adds a user message naming the action whose before-action meta action
                    // returned false.
                    this.AddExecuteBeforeActionFailedMessage(@"RefreshAmendmentWarrantyDocuments");
                    // Non-AJAX posts re-render the full page so the message is shown; AJAX callers
                    // keep the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        // Only InitializeElements runs on this failure path.
                        // InitializeViewActions, which the Internal method calls, is not called
                        // here.
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when HasCreditsToPerformAction rejects the key. As with a failed gate, a
                // message is added and only non-AJAX requests get the view back.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // The result is the Internal view, a re-rendered view after a failed check, or the
            // EmptyResult for a failed AJAX call. CloseModal, for a null Model, has already been
            // returned above.
            return result;
        }

        /// <summary>
        /// The default body ignores posted state. It rebuilds the elements without data, then the
        /// view actions, and renders ViewName with the current Model.
        /// </summary>
        protected virtual ActionResult RefreshAmendmentWarrantyDocumentsInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			// Runs after InitializeElements; every Internal method in this class keeps that order.
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// Handles the undo cancel action for a warranty document.
        /// </summary>
        /// <param name="warrantyDocumentId">The warranty document identifier.</param>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult UndoCancel(
            System.Nullable<long> warrantyDocumentId
            )
        {
            // The id is copied before anything else so it is already stored when the
            // bound-arguments hook runs. A missing or non-numeric id reaches this line as null.
            _undoCancelWarrantyDocumentId = warrantyDocumentId;

  			// The hook and the URL update run only with model storage enabled. They run before the
  			// Model null check, so they still execute when the action then closes the modal.
  			if (ModelStorageEnabled)
			{
                // The body is empty in this class; a derived controller can override it to act on
                // the posted id while model storage is active.
                this.ProcessUndoCancelBoundArguments();
			    // Called after the hook, so the context URL is updated only once the hook has run.
			    this.UpdateCurrentContextUrl();
			}

            // From here on the flow matches RefreshAmendmentWarrantyDocuments; only the action
            // name used for credits, meta actions and messages differs.
            if (Model == null)
            {
                return CloseModal();
            }
            var result = (ActionResult)new EmptyResult();
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UndoCancel"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"UndoCancel"))
                {
                    // The default UndoCancelInternal renders the edit view. It does not read the
                    // stored warranty document id.
                    result = this.UndoCancelInternal();
                
                    this.ExecuteAfterActionMetaAction(@"UndoCancel");
                    if (this.IsActionSuccesful())
                    {
                        // Credit is recorded only on success, under ScreenCode plus
                        // ".ChangeRequestSettingsForAmendmentSupport.UndoCancel".
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.UndoCancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"UndoCancel");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are rebuilt so the failed page still renders with initialized
                        // fields.
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default rebuilds elements and view actions and renders ViewName with Model; it does
        /// not read _undoCancelWarrantyDocumentId.
        /// </summary>
        protected virtual ActionResult UndoCancelInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// Called only from UndoCancel and only when ModelStorageEnabled is true; the base body is
        /// empty.
        /// </summary>
        protected virtual void ProcessUndoCancelBoundArguments(
            )
        {

        }

        /// <summary>
        /// Handles the download file action.
        /// </summary>
        /// <param name="documentId">The document identifier.</param>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult DownloadFile(
            System.Nullable<long> documentId
            )
        {
            // The document id is stored even when null; nothing here checks it before the credit
            // and meta-action checks run.
            _downloadFileDocumentId = documentId;

  			if (ModelStorageEnabled)
			{
                // The hook runs before the Model null check, so with storage enabled it runs even
                // when the action ends in CloseModal.
                this.ProcessDownloadFileBoundArguments();
			    this.UpdateCurrentContextUrl();
			}

            if (Model == null)
            {
                return CloseModal();
            }
            var result = (ActionResult)new EmptyResult();
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.DownloadFile"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"DownloadFile"))
                {
                    // DownloadFileInternal returns a view, not a file, so the response is the edit
                    // view unless that method is overridden.
                    result = this.DownloadFileInternal();
                
                    this.ExecuteAfterActionMetaAction(@"DownloadFile");
                    if (this.IsActionSuccesful())
                    {
                        // Recorded only after a successful DownloadFile, under the
                        // DownloadFile-specific key.
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.DownloadFile", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"DownloadFile");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default body does not read _downloadFileDocumentId and returns the same view as the
        /// other Internal methods.
        /// </summary>
        protected virtual ActionResult DownloadFileInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// Invoked only from DownloadFile and only when model storage is enabled; the base body is
        /// empty.
        /// </summary>
        protected virtual void ProcessDownloadFileBoundArguments(
            )
        {

        }

        /// <summary>
        /// Complies the with minimal purchase value changed.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult ComplyWithMinimalPurchaseValueChanged(
            System.Nullable<bool> value
            )
        {
            // value is a nullable bool, so the stored field can be true, false, or null when the
            // post carried no usable value.
            _complyWithMinimalPurchaseValueChangedValue = value;

  			if (ModelStorageEnabled)
			{
                // This hook sees the flag already stored, because the assignment above runs first.
                this.ProcessComplyWithMinimalPurchaseValueChangedBoundArguments();
			    this.UpdateCurrentContextUrl();
			}

            if (Model == null)
            {
                return CloseModal();
            }
            var result = (ActionResult)new EmptyResult();
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplyWithMinimalPurchaseValueChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"ComplyWithMinimalPurchaseValueChanged"))
                {
                    // Runs only after both the credit check and the
                    // ComplyWithMinimalPurchaseValueChanged gate pass.
                    result = this.ComplyWithMinimalPurchaseValueChangedInternal();
                
                    this.ExecuteAfterActionMetaAction(@"ComplyWithMinimalPurchaseValueChanged");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.ComplyWithMinimalPurchaseValueChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"ComplyWithMinimalPurchaseValueChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        // Rebuilds elements without view actions, the same as the other failure
                        // paths.
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Does not read the stored flag; it re-initializes and renders the edit view.
        /// </summary>
        protected virtual ActionResult ComplyWithMinimalPurchaseValueChangedInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// Empty by default; it runs only when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessComplyWithMinimalPurchaseValueChangedBoundArguments(
            )
        {

        }

        /// <summary>
        /// Frameworks the agreement value changed.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult FrameworkAgreementValueChanged(
            System.Nullable<bool> value
            )
        {
            // Stored before model storage handling, the same order as the other actions, so the
            // hook runs with the new value in place.
            _frameworkAgreementValueChangedValue = value;

  			if (ModelStorageEnabled)
			{
                // With storage enabled, this runs even if Model is null and the action then closes
                // the modal.
                this.ProcessFrameworkAgreementValueChangedBoundArguments();
			    this.UpdateCurrentContextUrl();
			}

            if (Model == null)
            {
                return CloseModal();
            }
            var result = (ActionResult)new EmptyResult();
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.FrameworkAgreementValueChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"FrameworkAgreementValueChanged"))
                {
                    // A false before-action meta action for FrameworkAgreementValueChanged skips
                    // this call and the credit record.
                    result = this.FrameworkAgreementValueChangedInternal();
                
                    this.ExecuteAfterActionMetaAction(@"FrameworkAgreementValueChanged");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.FrameworkAgreementValueChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"FrameworkAgreementValueChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds elements, then view actions, and renders ViewName; the stored flag is not used
        /// by this default.
        /// </summary>
        protected virtual ActionResult FrameworkAgreementValueChangedInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// Only FrameworkAgreementValueChanged calls this, and only with model storage enabled; the
        /// base body is empty.
        /// </summary>
        protected virtual void ProcessFrameworkAgreementValueChangedBoundArguments(
            )
        {

        }

        /// <summary>
        /// Expenses the type changed.
        /// </summary>
        /// <param name="value">The value.</param>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult ExpenseTypeChanged(
            string value
            )
        {
            // Stored as posted text, with no parsing or trimming, so null and an empty string stay
            // distinct.
            _expenseTypeChangedValue = value;

  			if (ModelStorageEnabled)
			{
                this.ProcessExpenseTypeChangedBoundArguments();
			    this.UpdateCurrentContextUrl();
			}

            if (Model == null)
            {
                return CloseModal();
            }
            var result = (ActionResult)new EmptyResult();
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ExpenseTypeChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"ExpenseTypeChanged"))
                {
                    // The Internal method is the extension point; this wrapper only sequences the
                    // checks around it.
                    result = this.ExpenseTypeChangedInternal();
                
                    this.ExecuteAfterActionMetaAction(@"ExpenseTypeChanged");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.ExpenseTypeChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"ExpenseTypeChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default does not look at _expenseTypeChangedValue before rendering.
        /// </summary>
        protected virtual ActionResult ExpenseTypeChangedInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// The base body is empty; it is reached only when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessExpenseTypeChangedBoundArguments(
            )
        {

        }

        /// <summary>
        /// Updates the budget origin GSP value total.
        /// </summary>
        /// <param name="budgetOriginGSPValue">The budget origin GSP value.</param>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult UpdateBudgetOriginGSPValueTotal(
            string budgetOriginGSPValue
            )
        {
            // The argument arrives as a string and is parsed here, so the current MVC culture
            // decides the separators. NumberStyles.Number accepts leading and trailing whitespace,
            // a leading or trailing sign, a decimal point and group separators, but not currency
            // symbols, exponents or parentheses.
            decimal budgetOriginGSPValueValue;
            // Under a culture with "." as the decimal and "," as the group separator, "1,234.50"
            // parses to 1234.50 and "-12" to -12. "1e3", an empty string, a null string, or a
            // number beyond decimal's range such as 1 followed by 30 zeros all fail.
            if (decimal.TryParse(budgetOriginGSPValue, NumberStyles.Number, MvcCultureHelper.Current, out budgetOriginGSPValueValue))
            {
                _updateBudgetOriginGSPValueTotalBudgetOriginGSPValue = budgetOriginGSPValueValue;
            }
            else
            {
                // A failed parse sets the field to null instead of the 0 that TryParse leaves in
                // its out variable, and clears any value from an earlier call on this instance.
                _updateBudgetOriginGSPValueTotalBudgetOriginGSPValue = null;
            }

  			if (ModelStorageEnabled)
			{
                // The hook runs after parsing, so it sees the parsed decimal or null, never the
                // raw string.
                this.ProcessUpdateBudgetOriginGSPValueTotalBoundArguments();
			    this.UpdateCurrentContextUrl();
			}

            if (Model == null)
            {
                return CloseModal();
            }
            var result = (ActionResult)new EmptyResult();
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginGSPValueTotal"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"UpdateBudgetOriginGSPValueTotal"))
                {
                    // Runs only when credits and the UpdateBudgetOriginGSPValueTotal gate both
                    // pass.
                    result = this.UpdateBudgetOriginGSPValueTotalInternal();
                
                    this.ExecuteAfterActionMetaAction(@"UpdateBudgetOriginGSPValueTotal");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginGSPValueTotal", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"UpdateBudgetOriginGSPValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default does not recompute any total from the parsed value; it rebuilds and renders
        /// the edit view.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginGSPValueTotalInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// The base body is empty; UpdateBudgetOriginGSPValueTotal calls it only with model storage
        /// enabled.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginGSPValueTotalBoundArguments(
            )
        {

        }

        /// <summary>
        /// Updates the budget origin GRS value total.
        /// </summary>
        /// <param name="budgetOriginGRSValue">The budget origin GRS value.</param>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult UpdateBudgetOriginGRSValueTotal(
            string budgetOriginGRSValue
            )
        {
            // Uses the same parse rule as the GSP action: the current MVC culture with
            // NumberStyles.Number.
            decimal budgetOriginGRSValueValue;
            if (decimal.TryParse(budgetOriginGRSValue, NumberStyles.Number, MvcCultureHelper.Current, out budgetOriginGRSValueValue))
            {
                _updateBudgetOriginGRSValueTotalBudgetOriginGRSValue = budgetOriginGRSValueValue;
            }
            else
            {
                // Null here stands for text that did not parse, including an empty or missing
                // argument.
                _updateBudgetOriginGRSValueTotalBudgetOriginGRSValue = null;
            }

  			if (ModelStorageEnabled)
			{
                // Runs before the Model null check, so it executes even when the action goes on to
                // close the modal.
                this.ProcessUpdateBudgetOriginGRSValueTotalBoundArguments();
			    this.UpdateCurrentContextUrl();
			}

            if (Model == null)
            {
                return CloseModal();
            }
            var result = (ActionResult)new EmptyResult();
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginGRSValueTotal"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"UpdateBudgetOriginGRSValueTotal"))
                {
                    // A failed credit check or gate for UpdateBudgetOriginGRSValueTotal leaves
                    // result as EmptyResult on AJAX requests.
                    result = this.UpdateBudgetOriginGRSValueTotalInternal();
                
                    this.ExecuteAfterActionMetaAction(@"UpdateBudgetOriginGRSValueTotal");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginGRSValueTotal", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"UpdateBudgetOriginGRSValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default renders the edit view without using the parsed GRS value.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginGRSValueTotalInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// Empty by default; it runs only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginGRSValueTotalBoundArguments(
            )
        {

        }

        /// <summary>
        /// Updates the budget origin own resources agri value total.
        /// </summary>
        /// <param name="ownResourcesAGRIValue">The own resources agri value.</param>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult UpdateBudgetOriginOwnResourcesAGRIValueTotal(
            string ownResourcesAGRIValue
            )
        {
            // Parsed with the current MVC culture. For example, "  7,5 " in a culture using "," as
            // the decimal separator parses to 7.5, since surrounding whitespace is allowed.
            decimal ownResourcesAGRIValueValue;
            if (decimal.TryParse(ownResourcesAGRIValue, NumberStyles.Number, MvcCultureHelper.Current, out ownResourcesAGRIValueValue))
            {
                _updateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue = ownResourcesAGRIValueValue;
            }
            else
            {
                // Stores null, not zero, when the AGRI text cannot be parsed.
                _updateBudgetOriginOwnResourcesAGRIValueTotalOwnResourcesAGRIValue = null;
            }

  			if (ModelStorageEnabled)
			{
                // This hook for the AGRI total receives control after parsing and before the
                // context URL update.
                this.ProcessUpdateBudgetOriginOwnResourcesAGRIValueTotalBoundArguments();
			    this.UpdateCurrentContextUrl();
			}

            if (Model == null)
            {
                return CloseModal();
            }
            var result = (ActionResult)new EmptyResult();
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginOwnResourcesAGRIValueTotal"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"UpdateBudgetOriginOwnResourcesAGRIValueTotal"))
                {
                    // Only this call varies between derived controllers; the checks around it stay
                    // fixed.
                    result = this.UpdateBudgetOriginOwnResourcesAGRIValueTotalInternal();
                
                    this.ExecuteAfterActionMetaAction(@"UpdateBudgetOriginOwnResourcesAGRIValueTotal");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginOwnResourcesAGRIValueTotal", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"UpdateBudgetOriginOwnResourcesAGRIValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default body ignores the parsed AGRI value and returns the view for ViewName.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginOwnResourcesAGRIValueTotalInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// Called only from UpdateBudgetOriginOwnResourcesAGRIValueTotal when ModelStorageEnabled
        /// is true; the base body is empty.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginOwnResourcesAGRIValueTotalBoundArguments(
            )
        {

        }

        /// <summary>
        /// Updates the budget origin credit resources value total.
        /// </summary>
        /// <param name="budgetOriginCreditResourcesValue">The budget origin credit resources value.</param>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult UpdateBudgetOriginCreditResourcesValueTotal(
            string budgetOriginCreditResourcesValue
            )
        {
            decimal budgetOriginCreditResourcesValueValue;
            // Parses the credit-resources text the same way as the other budget-origin actions; a
            // value with a currency symbol fails because NumberStyles.Number excludes it.
            if (decimal.TryParse(budgetOriginCreditResourcesValue, NumberStyles.Number, MvcCultureHelper.Current, out budgetOriginCreditResourcesValueValue))
            {
                _updateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue = budgetOriginCreditResourcesValueValue;
            }
            else
            {
                // Any parse failure, overflow included, leaves the field null for the rest of this
                // request.
                _updateBudgetOriginCreditResourcesValueTotalBudgetOriginCreditResourcesValue = null;
            }

  			if (ModelStorageEnabled)
			{
                // The hook runs after parsing and before the context URL is updated.
                this.ProcessUpdateBudgetOriginCreditResourcesValueTotalBoundArguments();
			    this.UpdateCurrentContextUrl();
			}

            if (Model == null)
            {
                return CloseModal();
            }
            var result = (ActionResult)new EmptyResult();
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginCreditResourcesValueTotal"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"UpdateBudgetOriginCreditResourcesValueTotal"))
                {
                    // Skipped entirely when the before-action meta action returns false.
                    result = this.UpdateBudgetOriginCreditResourcesValueTotalInternal();
                
                    this.ExecuteAfterActionMetaAction(@"UpdateBudgetOriginCreditResourcesValueTotal");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginCreditResourcesValueTotal", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"UpdateBudgetOriginCreditResourcesValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default does not read the stored credit-resources value; it rebuilds elements and
        /// view actions and renders ViewName.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginCreditResourcesValueTotalInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// The base body is empty, and it runs only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginCreditResourcesValueTotalBoundArguments(
            )
        {

        }

        /// <summary>
        /// Updates the budget origin own resources value total.
        /// </summary>
        /// <param name="budgetOriginOwnResourcesValue">The budget origin own resources value.</param>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult UpdateBudgetOriginOwnResourcesValueTotal(
            string budgetOriginOwnResourcesValue
            )
        {
            decimal budgetOriginOwnResourcesValueValue;
            // Last of the five decimal actions, with the same culture-dependent parse: "0" stores
            // 0, while "" stores null.
            if (decimal.TryParse(budgetOriginOwnResourcesValue, NumberStyles.Number, MvcCultureHelper.Current, out budgetOriginOwnResourcesValueValue))
            {
                _updateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue = budgetOriginOwnResourcesValueValue;
            }
            else
            {
                // Null marks a value that did not parse, so a cleared input field does not read as
                // zero.
                _updateBudgetOriginOwnResourcesValueTotalBudgetOriginOwnResourcesValue = null;
            }

  			if (ModelStorageEnabled)
			{
                this.ProcessUpdateBudgetOriginOwnResourcesValueTotalBoundArguments();
			    // Updates the context URL after the hook, matching every other action that stores
			    // arguments.
			    this.UpdateCurrentContextUrl();
			}

            if (Model == null)
            {
                return CloseModal();
            }
            var result = (ActionResult)new EmptyResult();
            if(this.HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginOwnResourcesValueTotal"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"UpdateBudgetOriginOwnResourcesValueTotal"))
                {
                    // As in every action above, the after-action meta action and credit record
                    // follow this call only on the gated path.
                    result = this.UpdateBudgetOriginOwnResourcesValueTotalInternal();
                
                    this.ExecuteAfterActionMetaAction(@"UpdateBudgetOriginOwnResourcesValueTotal");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + @".ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginOwnResourcesValueTotal", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage(@"UpdateBudgetOriginOwnResourcesValueTotal");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default rebuilds the form and renders ViewName without touching the parsed
        /// own-resources value.
        /// </summary>
        protected virtual ActionResult UpdateBudgetOriginOwnResourcesValueTotalInternal(
            )
        {
    
			/// Refresh/reinitialize all elements (without data) before loading the view
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}


        /// <summary>
        /// Empty by default; only UpdateBudgetOriginOwnResourcesValueTotal calls it, and only when
        /// ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessUpdateBudgetOriginOwnResourcesValueTotalBoundArguments(
            )
        {

        }
    
	}
}
