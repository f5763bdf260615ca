/*
 * Handles POST requests from the procedure editing screen: three budget-origin checkboxes and a
 * set of lot operations (refresh, add, remove, and edits to a lot's name, small-company limit and
 * base price). Every public action follows the same pipeline. It stores its arguments in instance
 * fields, and when model storage is enabled it copies them into the model and updates the context
 * URL. It then checks credits and runs the before-action meta action, calls an overridable
 * Internal method, runs the after-action meta action, and records a credit view on success. Each
 * Internal method runs InitializeElements and then InitializeViewActions before rendering the full
 * view, so a derived class changes an action's behaviour by overriding its Internal or
 * Process…BoundArguments method.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  using System;
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MetaModels;
  using Fenlalio.CommonLibrary.MetaModels.Attributes;
  using Fenlalio.CommonLibrary.MetaModels.DataTypes;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.Localization;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using Fenlalio.CommonLibrary.DocumentsManager;
  using Fenlalio.CommonLibrary.MvcBase.Helpers;
  using AlneDex.Mvc.Community.Models;
  using AlneDex.Services.Marketplace.Contracts;
  using AlneDex.Services.Community.Contracts;
  using AlneDex.BLTemplate.Mvc.Core.Models;
  using AlneDex.Mvc.Marketplace;
  using AlneDex.ProcurementProcedureDocuments.MetaModel;
  using AlneDex.DataSheetManager;
  using AlneDex.Mvc.Marketplace.Tendering.Models;
  using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
  using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
  using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
  using AlneDex.Mvc.Marketplace.Models;
  using AlneDex.Mvc.Marketplace.Models.Generated;
  
  
  
  /// <summary>
  /// Generated controller ProcedureEditControllerGenerated for Model ProcedureEditModel
  /// </summary>
  public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
  {
    
    /// <summary>
    /// Holds the posted own-resources AGRI checkbox value from
    /// BudgetOriginOwnResourcesAGRICheckChanged until
    /// ProcessBudgetOriginOwnResourcesAGRICheckChangedBoundArguments reads it; null when the
    /// request carried no value.
    /// </summary>
    private System.Nullable<bool> _budgetOriginOwnResourcesAGRICheckChangedBudgetOriginOwnResourcesAGRICheckValue;
    
    /// <summary>
    /// Holds the posted credit-resources checkbox value between
    /// BudgetOriginCreditResourcesCheckChanged and its Process method, which copies it into the
    /// model.
    /// </summary>
    private System.Nullable<bool> _budgetOriginCreditResourcesCheckChangedBudgetOriginCreditResourcesCheckValue;
    
    /// <summary>
    /// Holds the posted own-resources checkbox value between BudgetOriginOwnResourcesCheckChanged
    /// and its Process method, which copies it into the model.
    /// </summary>
    private System.Nullable<bool> _budgetOriginOwnResourcesCheckChangedBudgetOriginOwnResourcesCheckValue;
    
    /// <summary>
    /// Popup model key received by OnLotUpdated; the Process hook for that action has an empty body
    /// here, so only an override reads this field.
    /// </summary>
    private string _onLotUpdatedPopupModelKey;
    
    /// <summary>
    /// Flat-tree row id of the lot named by RemoveLot, kept for the overridable
    /// ProcessRemoveLotBoundArguments hook.
    /// </summary>
    private string _removeLotFlatTreeRowDataId;
    
    /// <summary>
    /// Row id of the lot whose name OnLotNameUpdated received; paired with the new name in the next
    /// field.
    /// </summary>
    private string _onLotNameUpdatedFlatTreeRowDataId;
    
    /// <summary>
    /// New lot name text from OnLotNameUpdated, stored exactly as posted, with no trimming or
    /// validation.
    /// </summary>
    private string _onLotNameUpdatedNewInputLotName;
    
    /// <summary>
    /// Row id of the lot whose small-company limit OnLotLimitSmallCompaniesUpdated received.
    /// </summary>
    private string _onLotLimitSmallCompaniesUpdatedFlatTreeRowDataId;
    
    /// <summary>
    /// New small-company limit flag from OnLotLimitSmallCompaniesUpdated; null when the request did
    /// not bind a boolean.
    /// </summary>
    private System.Nullable<bool> _onLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies;
    
    /// <summary>
    /// Row id of the lot whose base price OnLotBasePriceUpdated received.
    /// </summary>
    private string _onLotBasePriceUpdatedFlatTreeRowDataId;
    
    /// <summary>
    /// Parsed base price from OnLotBasePriceUpdated; null whenever the posted text does not parse
    /// as a decimal, so a null here means either no input or unparseable input.
    /// </summary>
    private System.Nullable<decimal> _onLotBasePriceUpdatedNewInputLotBasePrice;

    /// <summary>
    /// Handles a POST with the new own-resources AGRI checkbox value. The order is: bind to model,
    /// check credits, run the before meta action, run Internal, run the after meta action, then
    /// record the credit view. Because binding happens first, the model already holds the new value
    /// even when the credit check or the before meta action later refuses the action.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult BudgetOriginOwnResourcesAGRICheckChanged(System.Nullable<bool> budgetOriginOwnResourcesAGRICheckValue)
    {
      // The argument goes into a field rather than being passed on, because the parameterless
      // Process method reads it from there.
      this._budgetOriginOwnResourcesAGRICheckChangedBudgetOriginOwnResourcesAGRICheckValue = budgetOriginOwnResourcesAGRICheckValue;
      // With model storage disabled, the posted value is not written into the model and the
      // context URL is not updated, though the rest of the pipeline still runs.
      if (this.ModelStorageEnabled)
      {
        this.ProcessBudgetOriginOwnResourcesAGRICheckChangedBoundArguments();
        // Runs after the model change so the current context URL reflects the value just bound.
        this.UpdateCurrentContextUrl();
      }
      // Stays as the result on the AJAX failure paths: an AJAX caller refused for credits or by
      // the before meta action gets an empty response, with only the added message.
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // The credit key here is "ProcedureEdit." plus the action name, with no ScreenCode prefix,
      // unlike the key passed to CreditViewAction below.
      if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginOwnResourcesAGRICheckChanged"))
      {
        // A false result from the before meta action skips Internal, the after meta action and the
        // credit view entirely.
        if (this.ExecuteBeforeActionMetaAction("BudgetOriginOwnResourcesAGRICheckChanged"))
        {
          actionResult = this.BudgetOriginOwnResourcesAGRICheckChangedInternal();
          // Runs whether or not the Internal call succeeded; only the credit view below depends on
          // IsActionSuccesful.
          this.ExecuteAfterActionMetaAction("BudgetOriginOwnResourcesAGRICheckChanged");
          if (IsActionSuccesful())
          {
            // Records the view under ScreenCode +
            // ".ProcedureEdit.BudgetOriginOwnResourcesAGRICheckChanged", for example
            // "S1.ProcedureEdit.BudgetOriginOwnResourcesAGRICheckChanged" when ScreenCode is "S1".
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.BudgetOriginOwnResourcesAGRICheckChanged"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          // Adds the failure message for the named action; the view, if rendered, shows it.
          this.AddExecuteBeforeActionFailedMessage("BudgetOriginOwnResourcesAGRICheckChanged");
          // Only a full-page request gets the view re-rendered; the elements are initialized
          // first, but InitializeViewActions is not called on this path, unlike in Internal.
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        // The same message-then-render pattern as the before meta action failure, for a caller
        // without enough credits.
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      // Either EmptyResult, the view from Internal, or the re-rendered view from a failure path.
      return actionResult;
    }
    
    /// <summary>
    /// Default body: initializes elements, then view actions, then renders ViewName with the
    /// current Model. It does this for AJAX requests as well, so a derived class decides whether a
    /// partial result is returned.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult BudgetOriginOwnResourcesAGRICheckChangedInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Called only when ModelStorageEnabled is true. It needs Model.CurrentRequest and its
    /// SIIFIntegration to already hold values, because it dereferences both .Value properties.
    /// </summary>
    protected virtual void ProcessBudgetOriginOwnResourcesAGRICheckChangedBoundArguments()
    {
      // A null posted value is written through as null, clearing the checkbox state rather than
      // leaving the old value.
      Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value = this._budgetOriginOwnResourcesAGRICheckChangedBudgetOriginOwnResourcesAGRICheckValue;
    }
    
    /// <summary>
    /// Same pipeline as BudgetOriginOwnResourcesAGRICheckChanged, for the credit-resources
    /// checkbox; the credit and meta action keys use this action's name.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult BudgetOriginCreditResourcesCheckChanged(System.Nullable<bool> budgetOriginCreditResourcesCheckValue)
    {
      // Stored for ProcessBudgetOriginCreditResourcesCheckChangedBoundArguments, which reads the
      // field rather than the parameter.
      this._budgetOriginCreditResourcesCheckChangedBudgetOriginCreditResourcesCheckValue = budgetOriginCreditResourcesCheckValue;
      if (this.ModelStorageEnabled)
      {
        this.ProcessBudgetOriginCreditResourcesCheckChangedBoundArguments();
        // Updates the context URL only after the credit-resources value is in the model.
        this.UpdateCurrentContextUrl();
      }
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // Credit key without ScreenCode; on failure the model change made above is not rolled back.
      if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginCreditResourcesCheckChanged"))
      {
        if (this.ExecuteBeforeActionMetaAction("BudgetOriginCreditResourcesCheckChanged"))
        {
          actionResult = this.BudgetOriginCreditResourcesCheckChangedInternal();
          // Runs regardless of the Internal outcome, before the success check.
          this.ExecuteAfterActionMetaAction("BudgetOriginCreditResourcesCheckChanged");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.BudgetOriginCreditResourcesCheckChanged"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("BudgetOriginCreditResourcesCheckChanged");
          // A full-page request that fails the before meta action gets the view re-rendered; an
          // AJAX request gets the EmptyResult from above.
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      return actionResult;
    }
    
    /// <summary>
    /// Default rendering for the credit-resources change: elements, then view actions, then the
    /// full view.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult BudgetOriginCreditResourcesCheckChangedInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Like the other checkbox handlers, this requires CurrentRequest and SIIFIntegration to hold
    /// values and copies null through unchanged.
    /// </summary>
    protected virtual void ProcessBudgetOriginCreditResourcesCheckChangedBoundArguments()
    {
      Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.Value = this._budgetOriginCreditResourcesCheckChangedBudgetOriginCreditResourcesCheckValue;
    }
    
    /// <summary>
    /// Same pipeline again, for the own-resources checkbox; this writes OwnResourcesCheck, a
    /// different model value from the AGRI checkbox's OwnResourcesAGRICheck.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult BudgetOriginOwnResourcesCheckChanged(System.Nullable<bool> budgetOriginOwnResourcesCheckValue)
    {
      // Stored first so the parameterless Process method below can read it.
      this._budgetOriginOwnResourcesCheckChangedBudgetOriginOwnResourcesCheckValue = budgetOriginOwnResourcesCheckValue;
      if (this.ModelStorageEnabled)
      {
        this.ProcessBudgetOriginOwnResourcesCheckChangedBoundArguments();
        this.UpdateCurrentContextUrl();
      }
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // A caller lacking credits still leaves the newly bound value in the model when storage is
      // enabled.
      if (this.HasCreditsToPerformAction("ProcedureEdit.BudgetOriginOwnResourcesCheckChanged"))
      {
        if (this.ExecuteBeforeActionMetaAction("BudgetOriginOwnResourcesCheckChanged"))
        {
          actionResult = this.BudgetOriginOwnResourcesCheckChangedInternal();
          this.ExecuteAfterActionMetaAction("BudgetOriginOwnResourcesCheckChanged");
          // The credit view is recorded only when IsActionSuccesful reports success after the
          // after meta action.
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.BudgetOriginOwnResourcesCheckChanged"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("BudgetOriginOwnResourcesCheckChanged");
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        // Message first, then a re-render for full-page requests only.
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      return actionResult;
    }
    
    /// <summary>
    /// Default rendering after the own-resources change.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult BudgetOriginOwnResourcesCheckChangedInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Runs only under ModelStorageEnabled; a null posted value clears OwnResourcesCheck.
    /// </summary>
    protected virtual void ProcessBudgetOriginOwnResourcesCheckChangedBoundArguments()
    {
      Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.Value = this._budgetOriginOwnResourcesCheckChangedBudgetOriginOwnResourcesCheckValue;
    }
    
    /// <summary>
    /// Takes no arguments, so it skips the field storage, model binding and context URL steps and
    /// starts directly at the credit check.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult UpdateLotsGrid()
    {
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // Credit key "ProcedureEdit.UpdateLotsGrid"; the view record below prefixes ScreenCode.
      if (this.HasCreditsToPerformAction("ProcedureEdit.UpdateLotsGrid"))
      {
        if (this.ExecuteBeforeActionMetaAction("UpdateLotsGrid"))
        {
          actionResult = this.UpdateLotsGridInternal();
          // Runs even when UpdateLotsGridInternal reports failure through IsActionSuccesful.
          this.ExecuteAfterActionMetaAction("UpdateLotsGrid");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.UpdateLotsGrid"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("UpdateLotsGrid");
          // An AJAX caller rejected here receives an empty response.
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      return actionResult;
    }
    
    /// <summary>
    /// Default grid refresh re-renders the whole view rather than a grid fragment; an override can
    /// return something narrower.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult UpdateLotsGridInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Receives the key of a popup model after a lot edit; same pipeline as the other actions with
    /// arguments.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult OnLotUpdated(string popupModelKey)
    {
      // Stored so that an override of ProcessOnLotUpdatedBoundArguments can read it.
      this._onLotUpdatedPopupModelKey = popupModelKey;
      if (this.ModelStorageEnabled)
      {
        // The default hook below does nothing, so by default this step changes no model state
        // before UpdateCurrentContextUrl runs.
        this.ProcessOnLotUpdatedBoundArguments();
        this.UpdateCurrentContextUrl();
      }
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // Credit key "ProcedureEdit.OnLotUpdated".
      if (this.HasCreditsToPerformAction("ProcedureEdit.OnLotUpdated"))
      {
        if (this.ExecuteBeforeActionMetaAction("OnLotUpdated"))
        {
          actionResult = this.OnLotUpdatedInternal();
          this.ExecuteAfterActionMetaAction("OnLotUpdated");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.OnLotUpdated"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          // Failure message for OnLotUpdated; the view follows only for full-page requests.
          this.AddExecuteBeforeActionFailedMessage("OnLotUpdated");
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      return actionResult;
    }
    
    /// <summary>
    /// Default handling of a lot update only re-initializes and re-renders; an override does any
    /// merging of the popup model.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult OnLotUpdatedInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Empty body; as a protected virtual method it lets a derived class apply the stored popup key
    /// when ModelStorageEnabled is true.
    /// </summary>
    protected virtual void ProcessOnLotUpdatedBoundArguments()
    {
    }
    
    /// <summary>
    /// Argument-less lot refresh, so it has no binding step; it otherwise follows the shared credit
    /// and meta action pipeline.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult RefreshLots()
    {
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      if (this.HasCreditsToPerformAction("ProcedureEdit.RefreshLots"))
      {
        if (this.ExecuteBeforeActionMetaAction("RefreshLots"))
        {
          actionResult = this.RefreshLotsInternal();
          // The after meta action for RefreshLots runs before the success check decides on the
          // credit view.
          this.ExecuteAfterActionMetaAction("RefreshLots");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.RefreshLots"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("RefreshLots");
          // A full-page request that fails the before meta action is shown the view again with the
          // failure message.
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      return actionResult;
    }
    
    /// <summary>
    /// Default refresh renders the full view after initializing elements and view actions.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult RefreshLotsInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Argument-less action for adding a lot; the default Internal adds nothing to the model
    /// itself.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult AddLot()
    {
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // Credit key "ProcedureEdit.AddLot"; the view record below uses "ProcedureEdit.AddLot"
      // prefixed with ScreenCode.
      if (this.HasCreditsToPerformAction("ProcedureEdit.AddLot"))
      {
        if (this.ExecuteBeforeActionMetaAction("AddLot"))
        {
          actionResult = this.AddLotInternal();
          this.ExecuteAfterActionMetaAction("AddLot");
          // Credit view only after a successful AddLotInternal.
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.AddLot"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("AddLot");
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        // Without credits, an AJAX caller gets EmptyResult and a full-page caller gets the
        // re-rendered view.
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      return actionResult;
    }
    
    /// <summary>
    /// Default AddLot handling only re-renders; creating the lot is left to an override.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult AddLotInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Receives the flat-tree row id of the lot to remove and follows the same pipeline as the
    /// other actions with arguments.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult RemoveLot(string flatTreeRowDataId)
    {
      // Stored for an override of ProcessRemoveLotBoundArguments; the default hook does not read
      // it.
      this._removeLotFlatTreeRowDataId = flatTreeRowDataId;
      if (this.ModelStorageEnabled)
      {
        this.ProcessRemoveLotBoundArguments();
        this.UpdateCurrentContextUrl();
      }
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // Credit key "ProcedureEdit.RemoveLot"; with storage enabled, the hook and the URL update
      // have already run by this point.
      if (this.HasCreditsToPerformAction("ProcedureEdit.RemoveLot"))
      {
        if (this.ExecuteBeforeActionMetaAction("RemoveLot"))
        {
          actionResult = this.RemoveLotInternal();
          this.ExecuteAfterActionMetaAction("RemoveLot");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.RemoveLot"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          // Failure message for RemoveLot, shown with the re-rendered view on full-page requests.
          this.AddExecuteBeforeActionFailedMessage("RemoveLot");
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      return actionResult;
    }
    
    /// <summary>
    /// Default removal only re-renders the view; no lot is removed by this body.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult RemoveLotInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Empty hook, run only when ModelStorageEnabled is true; overriding it is the place to act on
    /// the stored row id before the credit check.
    /// </summary>
    protected virtual void ProcessRemoveLotBoundArguments()
    {
    }
    
    /// <summary>
    /// Receives a lot's row id and its new name text; both arguments are stored before any check
    /// runs.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult OnLotNameUpdated(string flatTreeRowDataId, string newInputLotName)
    {
      // Both fields are set before the hook so an override can read them as a pair.
      this._onLotNameUpdatedFlatTreeRowDataId = flatTreeRowDataId;
      this._onLotNameUpdatedNewInputLotName = newInputLotName;
      if (this.ModelStorageEnabled)
      {
        this.ProcessOnLotNameUpdatedBoundArguments();
        this.UpdateCurrentContextUrl();
      }
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // Credit key "ProcedureEdit.OnLotNameUpdated".
      if (this.HasCreditsToPerformAction("ProcedureEdit.OnLotNameUpdated"))
      {
        if (this.ExecuteBeforeActionMetaAction("OnLotNameUpdated"))
        {
          actionResult = this.OnLotNameUpdatedInternal();
          this.ExecuteAfterActionMetaAction("OnLotNameUpdated");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.OnLotNameUpdated"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          // An AJAX rename rejected by the before meta action returns EmptyResult with the message
          // added.
          this.AddExecuteBeforeActionFailedMessage("OnLotNameUpdated");
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      return actionResult;
    }
    
    /// <summary>
    /// Default rename handling renders the full view without changing any lot name.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult OnLotNameUpdatedInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Empty hook; a derived class overriding it receives the row id and new name through the two
    /// stored fields.
    /// </summary>
    protected virtual void ProcessOnLotNameUpdatedBoundArguments()
    {
    }
    
    /// <summary>
    /// Receives a lot's row id and new small-company limit flag; the flag may be null if the
    /// request did not bind a boolean.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult OnLotLimitSmallCompaniesUpdated(string flatTreeRowDataId, System.Nullable<bool> newInputLotLimitSmallCompanies)
    {
      // Both values are stored before the optional model step that reads them.
      this._onLotLimitSmallCompaniesUpdatedFlatTreeRowDataId = flatTreeRowDataId;
      this._onLotLimitSmallCompaniesUpdatedNewInputLotLimitSmallCompanies = newInputLotLimitSmallCompanies;
      if (this.ModelStorageEnabled)
      {
        this.ProcessOnLotLimitSmallCompaniesUpdatedBoundArguments();
        this.UpdateCurrentContextUrl();
      }
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // Credit key "ProcedureEdit.OnLotLimitSmallCompaniesUpdated".
      if (this.HasCreditsToPerformAction("ProcedureEdit.OnLotLimitSmallCompaniesUpdated"))
      {
        if (this.ExecuteBeforeActionMetaAction("OnLotLimitSmallCompaniesUpdated"))
        {
          actionResult = this.OnLotLimitSmallCompaniesUpdatedInternal();
          this.ExecuteAfterActionMetaAction("OnLotLimitSmallCompaniesUpdated");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.OnLotLimitSmallCompaniesUpdated"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          // Failure message for this action; the re-render follows only for full-page requests.
          this.AddExecuteBeforeActionFailedMessage("OnLotLimitSmallCompaniesUpdated");
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      return actionResult;
    }
    
    /// <summary>
    /// Default handling renders the view after initializing elements and view actions.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult OnLotLimitSmallCompaniesUpdatedInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Empty hook, called only under ModelStorageEnabled, for applying the stored row id and flag.
    /// </summary>
    protected virtual void ProcessOnLotLimitSmallCompaniesUpdatedBoundArguments()
    {
    }
    
    /// <summary>
    /// The only action here that takes raw text for a number: the base price arrives as a string
    /// and is parsed here rather than by model binding.
    /// </summary>
    [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult OnLotBasePriceUpdated(string flatTreeRowDataId, string newInputLotBasePrice)
    {
      this._onLotBasePriceUpdatedFlatTreeRowDataId = flatTreeRowDataId;
      // Local out variable for TryParse; it shares its name with the field apart from the "this."
      // qualifier.
      decimal _onLotBasePriceUpdatedNewInputLotBasePrice;
      // NumberStyles.Number accepts surrounding white space, a leading or trailing sign, a decimal
      // point and group separators, but not a currency symbol or exponent. With a culture using
      // "," for groups and "." for decimals, "1,234.50" gives 1234.50 while "€5" or "1e3" fail.
      // TryParse does not throw on a null or unparseable string; it returns false.
      if (decimal.TryParse(newInputLotBasePrice, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out _onLotBasePriceUpdatedNewInputLotBasePrice))
      {
        this._onLotBasePriceUpdatedNewInputLotBasePrice = _onLotBasePriceUpdatedNewInputLotBasePrice;
      }
      else
      {
        // Failed parsing stores null rather than zero, so later code can tell "no valid price"
        // apart from a price of 0.
        this._onLotBasePriceUpdatedNewInputLotBasePrice = new System.Nullable<decimal>();
      }
      // Parsing always runs, but only with storage enabled does the hook get a chance to apply the
      // price to the model.
      if (this.ModelStorageEnabled)
      {
        this.ProcessOnLotBasePriceUpdatedBoundArguments();
        this.UpdateCurrentContextUrl();
      }
      System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
      // Credit key "ProcedureEdit.OnLotBasePriceUpdated"; the parsed value stays in the field
      // whatever this check returns.
      if (this.HasCreditsToPerformAction("ProcedureEdit.OnLotBasePriceUpdated"))
      {
        if (this.ExecuteBeforeActionMetaAction("OnLotBasePriceUpdated"))
        {
          actionResult = this.OnLotBasePriceUpdatedInternal();
          this.ExecuteAfterActionMetaAction("OnLotBasePriceUpdated");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this), (ScreenCode + ".ProcedureEdit.OnLotBasePriceUpdated"), "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          // Failure message for the base price action; an AJAX caller then gets EmptyResult.
          this.AddExecuteBeforeActionFailedMessage("OnLotBasePriceUpdated");
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        // Insufficient credits follow the same message-then-optional-render path as every other
        // action here.
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
      return actionResult;
    }
    
    /// <summary>
    /// Default handling renders the full view without changing any lot's base price.
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult OnLotBasePriceUpdatedInternal()
    {
      this.InitializeElements();
      this.InitializeViewActions();
      return View(this.ViewName, Model);
    }
    
    /// <summary>
    /// Empty hook; an override reads the row id and the parsed, possibly null, decimal from the two
    /// stored fields.
    /// </summary>
    protected virtual void ProcessOnLotBasePriceUpdatedBoundArguments()
    {
    }
  }
}
