/*
 * Implements the request actions of the first edit step of a buyer dossier screen, and most of
 * them follow one pipeline: store or apply the incoming arguments, check the user's credits, run a
 * before meta action, call a virtual Internal method that re-renders the view, run an after meta
 * action and record the credit use on success. Plain arguments are kept in instance fields, while
 * grid selections are written into the model, and both the argument hooks and the context URL
 * update run only when ModelStorageEnabled is true. Every Internal and Process method is virtual,
 * so a derived controller can replace the default, which rebuilds elements and view actions and
 * returns the page view. The two grid order-by actions skip the pipeline and return an empty
 * result unless overridden. InitModelInternal fills the model from a tendering service call unless
 * AvoidCallingInitTransaction is set.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Api;
using Fenlalio.CommonLibrary.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Attributes;
using Fenlalio.CommonLibrary.SOA.Messages;
using Fenlalio.CommonLibrary.SOA.Utils;
using Fenlalio.CommonLibrary.Filtering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
  /// <summary>
  ///<para>Base Abstract Class for BuyerDossierEditFirstStep-page.</para>
  ///<para>Contains the main Actions, Handlers and Events of the screen</para>
  /// </summary>
  public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel> {

    /// <summary>
    /// Handles a change of the sub type of contract through the shared pipeline; a failed credit or
    /// meta-action check returns the page view for a full-page request and an empty result for an
    /// Ajax request.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult ChangeSubTypeOfContract(string subTypeOfContractSelected) {
      // Stored before the hook and the Internal method run, so an override of either can read the
      // selected value; the value stays set even when a later check fails.
      this._changeSubTypeOfContractSubTypeOfContractSelected = subTypeOfContractSelected;

      // With model storage off, neither the bound-argument hook nor the context URL update runs,
      // but the credit and meta-action checks below still do.
      if(this.ModelStorageEnabled) {
        this.ProcessChangeSubTypeOfContractBoundArguments();
        this.UpdateCurrentContextUrl();
      }

      // Stays an empty result for an Ajax request that fails either check, so such a client
      // receives no body rather than the page.
      ActionResult result = new EmptyResult();

      // The credit check uses the key without the ScreenCode prefix, while the credit recorded on
      // success below is prefixed with ScreenCode and a dot.
      if(this.HasCreditsToPerformAction("BuyerDossierEditFirstStep.ChangeSubTypeOfContract")) {
        // A false result from the before meta action skips the Internal call, the after meta
        // action and the credit record.
        if(this.ExecuteBeforeActionMetaAction("ChangeSubTypeOfContract")) {
          result = this.ChangeSubTypeOfContractInternal();

          // Runs after the Internal method has produced its result and before IsActionSuccesful is
          // consulted.
          this.ExecuteAfterActionMetaAction("ChangeSubTypeOfContract");

          // The credit use is recorded only when the action reports success; a failed action still
          // returns its view, just without this record.
          if(this.IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.ChangeSubTypeOfContract", "BuyerDossierEditFirstStep", "BusinessLine");
          }
         } else {
          // Adds the failure message for this action name before any view is chosen, so a
          // re-rendered page can show it.
          this.AddExecuteBeforeActionFailedMessage("ChangeSubTypeOfContract");

          // On this failure path only InitializeElements runs before the view is built, unlike the
          // Internal method, which also calls InitializeViewActions.
          if(!this.Request.IsAjaxRequest()) {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      } else {
        // Reached when the user lacks credits; none of the meta actions run and no credit is
        // recorded.
        this.AddCreditsInsufficientMessage();

        // As with the meta-action failure, only a full-page request gets the page back, after its
        // elements are rebuilt.
        if(!this.Request.IsAjaxRequest()) {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Default body shared by every pipeline action here: rebuilds the screen elements, then the
    /// view actions, and renders ViewName with the current model; an override replaces what the
    /// action does.
    /// </summary>
    protected virtual ActionResult ChangeSubTypeOfContractInternal() {
      this.InitializeElements();
      this.InitializeViewActions();

      return this.View(this.ViewName, this.Model);
    }

    /// <summary>
    /// Empty hook that runs only when ModelStorageEnabled is true; an override can apply the stored
    /// selection to the model before the credit check.
    /// </summary>
    protected virtual void ProcessChangeSubTypeOfContractBoundArguments() {
    }

    /// <summary>
    /// Same pipeline as ChangeSubTypeOfContract, with its own credit key and meta-action name.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult ChangeSubProcedureType(string subProcedureTypeSelected) {
      // Kept in a field so the hook and the Internal method can read the chosen sub procedure
      // type.
      this._changeSubProcedureTypeSubProcedureTypeSelected = subProcedureTypeSelected;

      if(this.ModelStorageEnabled) {
        this.ProcessChangeSubProcedureTypeBoundArguments();
        this.UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      // The check key and the recorded credit key below differ by the ScreenCode prefix, as in the
      // other actions.
      if(this.HasCreditsToPerformAction("BuyerDossierEditFirstStep.ChangeSubProcedureType")) {
        if(this.ExecuteBeforeActionMetaAction("ChangeSubProcedureType")) {
          result = this.ChangeSubProcedureTypeInternal();

          this.ExecuteAfterActionMetaAction("ChangeSubProcedureType");

          if(this.IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.ChangeSubProcedureType", "BuyerDossierEditFirstStep", "BusinessLine");
          }
         } else {
          this.AddExecuteBeforeActionFailedMessage("ChangeSubProcedureType");

          if(!this.Request.IsAjaxRequest()) {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();

        if(!this.Request.IsAjaxRequest()) {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Default only re-renders the page; a derived controller overrides this to react to the new
    /// sub procedure type.
    /// </summary>
    protected virtual ActionResult ChangeSubProcedureTypeInternal() {
      this.InitializeElements();
      this.InitializeViewActions();

      return this.View(this.ViewName, this.Model);
    }

    protected virtual void ProcessChangeSubProcedureTypeBoundArguments() {
    }

    /// <summary>
    /// Post action whose argument is a grid selection; unlike the Get actions, it is written into
    /// the model rather than a field, and only inside the ModelStorageEnabled block.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult RemoveSelectedAdditionalLocations(string grdAdditionalLocationsGridSelection) {
      if(this.ModelStorageEnabled) {
        // With model storage off, the posted selection is never applied, so the Internal method
        // sees whatever AdditionalLocationsSelected already held.
        this.ProcessRemoveSelectedAdditionalLocationsSelectionArguments(grdAdditionalLocationsGridSelection);
        this.UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(this.HasCreditsToPerformAction("BuyerDossierEditFirstStep.RemoveSelectedAdditionalLocations")) {
        if(this.ExecuteBeforeActionMetaAction("RemoveSelectedAdditionalLocations")) {
          result = this.RemoveSelectedAdditionalLocationsInternal();

          this.ExecuteAfterActionMetaAction("RemoveSelectedAdditionalLocations");

          if(this.IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.RemoveSelectedAdditionalLocations", "BuyerDossierEditFirstStep", "BusinessLine");
          }
         } else {
          this.AddExecuteBeforeActionFailedMessage("RemoveSelectedAdditionalLocations");

          if(!this.Request.IsAjaxRequest()) {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();

        if(!this.Request.IsAjaxRequest()) {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// The default does not remove anything; it only rebuilds elements and view actions and returns
    /// the view, so removal belongs in an override.
    /// </summary>
    protected virtual ActionResult RemoveSelectedAdditionalLocationsInternal() {
      this.InitializeElements();
      this.InitializeViewActions();

      return this.View(this.ViewName, this.Model);
    }

    /// <summary>
    /// Parses the posted selection string with ParseGridSelection and sets
    /// AdditionalLocationsSelected from the resulting list, so the Internal method works on the
    /// rows the user picked.
    /// </summary>
    protected virtual void ProcessRemoveSelectedAdditionalLocationsSelectionArguments(string grdAdditionalLocationsGridSelection) {
      var selectionList = ParseGridSelection(grdAdditionalLocationsGridSelection);

      this.Model.AdditionalLocationsSelected.SetValueFromSelectionList(selectionList);

    }

    /// <summary>
    /// Parses both bounds into nullable decimals before the pipeline runs, so the hook and the
    /// Internal method read typed values instead of raw strings.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult ValidateBudgetRange(string fromValue, string toValue) {
      decimal parsedFromValue;
      // NumberStyles.Number allows surrounding white space, a leading or trailing sign, a decimal
      // separator and group separators, all read in the current MVC culture; for a culture with
      // '.' as group and ',' as decimal separator, "1.234,50" gives 1234.50.
      if(Decimal.TryParse(fromValue, NumberStyles.Number, MvcCultureHelper.Current, out parsedFromValue)) {
        _validateBudgetRangeFromValue = parsedFromValue;
      } else {
        // A null, empty or unparseable value becomes null rather than zero, so a missing lower
        // bound is not treated as 0.
        _validateBudgetRangeFromValue = null;
      }


      decimal parsedToValue;
      if(Decimal.TryParse(toValue, NumberStyles.Number, MvcCultureHelper.Current, out parsedToValue)) {
        _validateBudgetRangeToValue = parsedToValue;
      } else {
        // Each bound is parsed on its own, so "abc" as the upper bound leaves it null while a
        // valid lower bound is still kept.
        _validateBudgetRangeToValue = null;
      }


      // This method does not compare the two bounds; with from 500 and to 100, both are stored as
      // given.
      if(this.ModelStorageEnabled) {
        this.ProcessValidateBudgetRangeBoundArguments();
        this.UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(this.HasCreditsToPerformAction("BuyerDossierEditFirstStep.ValidateBudgetRange")) {
        if(this.ExecuteBeforeActionMetaAction("ValidateBudgetRange")) {
          result = this.ValidateBudgetRangeInternal();

          this.ExecuteAfterActionMetaAction("ValidateBudgetRange");

          if(this.IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.ValidateBudgetRange", "BuyerDossierEditFirstStep", "BusinessLine");
          }
         } else {
          this.AddExecuteBeforeActionFailedMessage("ValidateBudgetRange");

          if(!this.Request.IsAjaxRequest()) {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();

        if(!this.Request.IsAjaxRequest()) {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }

      return result;
    }

    protected virtual ActionResult ValidateBudgetRangeInternal() {
      this.InitializeElements();
      this.InitializeViewActions();

      return this.View(this.ViewName, this.Model);
    }

    protected virtual void ProcessValidateBudgetRangeBoundArguments() {
    }

    /// <summary>
    /// locationId is a nullable long, so a request without it binds to null and null is stored.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult FillContactLocation(long? locationId) {
      // Stored for the hook and the Internal method; the default Internal method does not read it.
      this._fillContactLocationLocationId = locationId;

      if(this.ModelStorageEnabled) {
        this.ProcessFillContactLocationBoundArguments();
        this.UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(this.HasCreditsToPerformAction("BuyerDossierEditFirstStep.FillContactLocation")) {
        if(this.ExecuteBeforeActionMetaAction("FillContactLocation")) {
          result = this.FillContactLocationInternal();

          this.ExecuteAfterActionMetaAction("FillContactLocation");

          if(this.IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.FillContactLocation", "BuyerDossierEditFirstStep", "BusinessLine");
          }
         } else {
          this.AddExecuteBeforeActionFailedMessage("FillContactLocation");

          if(!this.Request.IsAjaxRequest()) {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();

        if(!this.Request.IsAjaxRequest()) {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }

      return result;
    }

    protected virtual ActionResult FillContactLocationInternal() {
      this.InitializeElements();
      this.InitializeViewActions();

      return this.View(this.ViewName, this.Model);
    }

    protected virtual void ProcessFillContactLocationBoundArguments() {
    }

    /// <summary>
    /// Get action carrying the key of a popup model; the same pipeline runs with the
    /// RefreshOperationLookup credit key.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult RefreshOperationLookup(string popUpModelKey) {
      // Only the key string is stored here; the default code does not use it to look up anything.
      this._refreshOperationLookupPopUpModelKey = popUpModelKey;

      if(this.ModelStorageEnabled) {
        this.ProcessRefreshOperationLookupBoundArguments();
        this.UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(this.HasCreditsToPerformAction("BuyerDossierEditFirstStep.RefreshOperationLookup")) {
        if(this.ExecuteBeforeActionMetaAction("RefreshOperationLookup")) {
          result = this.RefreshOperationLookupInternal();

          this.ExecuteAfterActionMetaAction("RefreshOperationLookup");

          if(this.IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.RefreshOperationLookup", "BuyerDossierEditFirstStep", "BusinessLine");
          }
         } else {
          this.AddExecuteBeforeActionFailedMessage("RefreshOperationLookup");

          if(!this.Request.IsAjaxRequest()) {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();

        if(!this.Request.IsAjaxRequest()) {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }

      return result;
    }

    protected virtual ActionResult RefreshOperationLookupInternal() {
      this.InitializeElements();
      this.InitializeViewActions();

      return this.View(this.ViewName, this.Model);
    }

    protected virtual void ProcessRefreshOperationLookupBoundArguments() {
    }

    /// <summary>
    /// Both the id and the name are stored before the hook runs; a missing id binds to null while
    /// the name may still be set.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult RefreshOperationLookupAutoComplete(long? id, string name) {
      this._refreshOperationLookupAutoCompleteId = id;
      this._refreshOperationLookupAutoCompleteName = name;

      if(this.ModelStorageEnabled) {
        this.ProcessRefreshOperationLookupAutoCompleteBoundArguments();
        this.UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      // Uses its own credit key, separate from RefreshOperationLookup, so the two are checked and
      // recorded independently.
      if(this.HasCreditsToPerformAction("BuyerDossierEditFirstStep.RefreshOperationLookupAutoComplete")) {
        if(this.ExecuteBeforeActionMetaAction("RefreshOperationLookupAutoComplete")) {
          result = this.RefreshOperationLookupAutoCompleteInternal();

          this.ExecuteAfterActionMetaAction("RefreshOperationLookupAutoComplete");

          if(this.IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.RefreshOperationLookupAutoComplete", "BuyerDossierEditFirstStep", "BusinessLine");
          }
         } else {
          this.AddExecuteBeforeActionFailedMessage("RefreshOperationLookupAutoComplete");

          if(!this.Request.IsAjaxRequest()) {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();

        if(!this.Request.IsAjaxRequest()) {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }

      return result;
    }

    protected virtual ActionResult RefreshOperationLookupAutoCompleteInternal() {
      this.InitializeElements();
      this.InitializeViewActions();

      return this.View(this.ViewName, this.Model);
    }

    protected virtual void ProcessRefreshOperationLookupAutoCompleteBoundArguments() {
    }

    /// <summary>
    /// Get action run after a commercial agreement is added in a popup; the popup model key is
    /// stored and the page is re-rendered by default.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnCommercialAgreementAdded(string popupModelKey) {
      this._onCommercialAgreementAddedPopupModelKey = popupModelKey;

      if(this.ModelStorageEnabled) {
        this.ProcessOnCommercialAgreementAddedBoundArguments();
        this.UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(this.HasCreditsToPerformAction("BuyerDossierEditFirstStep.OnCommercialAgreementAdded")) {
        if(this.ExecuteBeforeActionMetaAction("OnCommercialAgreementAdded")) {
          result = this.OnCommercialAgreementAddedInternal();

          this.ExecuteAfterActionMetaAction("OnCommercialAgreementAdded");

          if(this.IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.OnCommercialAgreementAdded", "BuyerDossierEditFirstStep", "BusinessLine");
          }
         } else {
          this.AddExecuteBeforeActionFailedMessage("OnCommercialAgreementAdded");

          if(!this.Request.IsAjaxRequest()) {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();

        if(!this.Request.IsAjaxRequest()) {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }

      return result;
    }

    protected virtual ActionResult OnCommercialAgreementAddedInternal() {
      this.InitializeElements();
      this.InitializeViewActions();

      return this.View(this.ViewName, this.Model);
    }

    protected virtual void ProcessOnCommercialAgreementAddedBoundArguments() {
    }

    /// <summary>
    /// Post action that, like RemoveSelectedAdditionalLocations, applies the commercial agreement
    /// grid selection to the model only when model storage is on.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult OnCommercialAgreementRemoved(string grdCommercialAgreementGridSelection) {
      if(this.ModelStorageEnabled) {
        this.ProcessOnCommercialAgreementRemovedSelectionArguments(grdCommercialAgreementGridSelection);
        this.UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(this.HasCreditsToPerformAction("BuyerDossierEditFirstStep.OnCommercialAgreementRemoved")) {
        if(this.ExecuteBeforeActionMetaAction("OnCommercialAgreementRemoved")) {
          result = this.OnCommercialAgreementRemovedInternal();

          this.ExecuteAfterActionMetaAction("OnCommercialAgreementRemoved");

          if(this.IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.OnCommercialAgreementRemoved", "BuyerDossierEditFirstStep", "BusinessLine");
          }
         } else {
          this.AddExecuteBeforeActionFailedMessage("OnCommercialAgreementRemoved");

          if(!this.Request.IsAjaxRequest()) {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();

        if(!this.Request.IsAjaxRequest()) {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Default does not remove agreements; it re-renders the page with the current model.
    /// </summary>
    protected virtual ActionResult OnCommercialAgreementRemovedInternal() {
      this.InitializeElements();
      this.InitializeViewActions();

      return this.View(this.ViewName, this.Model);
    }

    /// <summary>
    /// Sets CommercialAgreementsSelected from the parsed selection list, so an override of the
    /// Internal method can act on the chosen rows.
    /// </summary>
    protected virtual void ProcessOnCommercialAgreementRemovedSelectionArguments(string grdCommercialAgreementGridSelection) {
      var selectionList = ParseGridSelection(grdCommercialAgreementGridSelection);

      this.Model.CommercialAgreementsSelected.SetValueFromSelectionList(selectionList);

    }

    /// <summary>
    /// Same pipeline for a change of the justification type of contract, with the selected value
    /// kept in a field.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult ChangeJustificationTypeOfContract(string justificationTypeOfContractSelected) {
      this._changeJustificationTypeOfContractJustificationTypeOfContractSelected = justificationTypeOfContractSelected;

      if(this.ModelStorageEnabled) {
        this.ProcessChangeJustificationTypeOfContractBoundArguments();
        this.UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(this.HasCreditsToPerformAction("BuyerDossierEditFirstStep.ChangeJustificationTypeOfContract")) {
        if(this.ExecuteBeforeActionMetaAction("ChangeJustificationTypeOfContract")) {
          result = this.ChangeJustificationTypeOfContractInternal();

          this.ExecuteAfterActionMetaAction("ChangeJustificationTypeOfContract");

          if(this.IsActionSuccesful()) {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.ChangeJustificationTypeOfContract", "BuyerDossierEditFirstStep", "BusinessLine");
          }
         } else {
          this.AddExecuteBeforeActionFailedMessage("ChangeJustificationTypeOfContract");

          if(!this.Request.IsAjaxRequest()) {
            this.InitializeElements();
            result = this.View(this.ViewName, this.Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();

        if(!this.Request.IsAjaxRequest()) {
          this.InitializeElements();
          result = this.View(this.ViewName, this.Model);
        }
      }

      return result;
    }

    protected virtual ActionResult ChangeJustificationTypeOfContractInternal() {
      this.InitializeElements();
      this.InitializeViewActions();

      return this.View(this.ViewName, this.Model);
    }

    protected virtual void ProcessChangeJustificationTypeOfContractBoundArguments() {
    }

    /// <summary>
    /// Calls its Internal method directly, bypassing model storage, the credit check, both meta
    /// actions and the credit record.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult CommercialAgreementGridOrderBy(string columnId, string sort, string grdCommercialAgreementGridSelection) {
      return this.CommercialAgreementGridOrderByInternal(columnId, sort, grdCommercialAgreementGridSelection);
    }

    /// <summary>
    /// Base version ignores the column, sort direction and selection and returns an empty result;
    /// sorting happens only in an override.
    /// </summary>
    protected virtual ActionResult CommercialAgreementGridOrderByInternal(string columnId, string sort, string grdCommercialAgreementGridSelection) {
      return new EmptyResult();
    }

    /// <summary>
    /// Like the commercial agreement order-by, runs none of the pipeline steps.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult AdditionalLocationsGridOrderBy(string columnId, string sort, string grdAdditionalLocationsGridSelection) {
      return this.AdditionalLocationsGridOrderByInternal(columnId, sort, grdAdditionalLocationsGridSelection);
    }

    protected virtual ActionResult AdditionalLocationsGridOrderByInternal(string columnId, string sort, string grdAdditionalLocationsGridSelection) {
      return new EmptyResult();
    }

    /// <summary>
    /// Loads the initial model from the tendering service; when AvoidCallingInitTransaction is
    /// true, nothing here runs and the model is left as it is.
    /// </summary>
    protected override void InitModelInternal() {
      if(!this.AvoidCallingInitTransaction) {
        InitBuyerDossierEditFirstStepModelResponseMessage response = null;

        // The using block disposes the client before FillModel runs, so the client is not held
        // while the model is filled.
        using(TenderingServiceClient client = new TenderingServiceClient()) {
          // The request is built from the current user context, giving the service the caller's
          // identity and settings.
          InitBuyerDossierEditFirstStepModelRequestMessage request = new InitBuyerDossierEditFirstStepModelRequestMessage(this.CurrentUserContext);

          // Lets the request be filled in before it is sent; it must run before the service call
          // to have any effect.
          this.FillInitModelRequestMessage(request);

          // An exception from the service call leaves this method before FillModel and the page
          // name assignment.
          response = client.InitBuyerDossierEditFirstStepModel(request);
        }

        // Copies the response into the model outside the using block; the response stays usable
        // after the client is disposed.
        this.FillModel(response);

        // Set after FillModel so the page name comes from the screen label for this screen code,
        // even when the response also carries a name.
        this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "BuyerDossierEditFirstStep"));
      }

    }
  }
}
