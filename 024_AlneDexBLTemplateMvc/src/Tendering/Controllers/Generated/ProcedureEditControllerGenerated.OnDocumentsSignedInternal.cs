using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// Contains implementation of the standard handlers that are invoked by the ProcedureEdit MVC Action
  /// </summary>
  public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
  {
    #region Private controller members
    #endregion
    #region Actions

    #region OnDocumentsSigned

    /// <summary>
    /// Provides the initial state of the ProcedureEdit view.
    /// Called after the BeforeAction meta action and before the AfterAction meta action.
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult OnDocumentsSignedInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, this.Model);
    }

    /// <summary>
    /// Sets the bound arguments values extracted from request.
    /// </summary>
    protected virtual void ProcessOnDocumentsSignedBoundArguments()
    {
    }

    #endregion
    #region SignSelectedDocuments
    
    /// <summary>
    /// Handles controller actions for SignSelectedDocuments invocation for ProcedureEdit view.
    /// </summary>
    /// <param name="grdGridDocumentListSelection">JSON formatted string listing selected items from grdGridDocumentList, for which the action is initiated by the user.</param>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
    public ActionResult SignSelectedDocuments(string grdGridDocumentListSelection)
    {
      // Selection and bound values are written into the model before credits or the before-action
      // are checked. The model therefore already holds the user's choice even when the action is
      // then refused. This step runs only when model storage is enabled; otherwise the argument is
      // ignored.
      if (ModelStorageEnabled)
      {
        // The argument is the grid selection as a JSON list with its opening '[' and closing ']'
        // removed. It replaces the whole SelectedDocs value, so an empty selection leaves no
        // document selected.
        ProcessSignSelectedDocumentsSelectionArguments(grdGridDocumentListSelection);
        // This follows the model update so the stored context URL matches the changed model.
        UpdateCurrentContextUrl();
      }

      // This stays the result for an Ajax request that is refused for lack of credits or by the
      // before-action. The client then gets an empty body, and the reason is available only
      // through the added message.
      ActionResult result = new EmptyResult();

      // The credit check uses the key without the ScreenCode prefix. The charge further down adds
      // the prefix, so a change to either key must keep the pair consistent.
      if(HasCreditsToPerformAction("ProcedureEdit.SignSelectedDocuments"))
      {
        if(ExecuteBeforeActionMetaAction("SignSelectedDocuments"))
        {
          // Any override of the Internal method fully decides what is rendered. The after-action
          // still runs after it, even when it returns a different result.
          result = SignSelectedDocumentsInternal();
          ExecuteAfterActionMetaAction("SignSelectedDocuments");

          // Credits are charged only after the after-action and only when the action reports
          // success. A failed action uses the check but is never charged.
          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.SignSelectedDocuments", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          // When the before-action refuses, neither the Internal method nor the after-action runs,
          // and nothing is charged.
          AddExecuteBeforeActionFailedMessage("SignSelectedDocuments");

          if(!Request.IsAjaxRequest())
          {
            // The refusal paths set up elements but not view actions, unlike the Internal methods.
            // The re-rendered page is built without the view-action setup.
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        // Nothing is charged on this path, and the before-action and after-action never run.
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements an action for ProcedureEdit.SignSelectedDocuments
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult SignSelectedDocumentsInternal()
    {
      // Elements are initialized before view actions; overrides that add setup should keep this
      // order.
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, this.Model);
    }

    /// <summary>
    /// Sets the bound arguments values extracted from request.
    /// </summary>
    /// <param name="grdGridDocumentListSelection">JSON formatted raw string of grdGridDocumentList selected items without initial '[' and closing ']' characters.</param>
    protected virtual void ProcessSignSelectedDocumentsSelectionArguments(string grdGridDocumentListSelection)
    {
      // The same grid selection is written on every call, so a repeated request with the same
      // selection gives the same model state.
      this.Model.SelectedDocs.SetValueFromSelectionList(this.ParseGridSelection(grdGridDocumentListSelection));
    }


    #endregion
    #region RefreshContracts

    /// <summary>
    /// Handles controller actions for RefreshContracts invocation for ProcedureEdit view.
    /// </summary>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult RefreshContracts()
    {
      // This action takes no arguments and has no model-storage step, so it only re-renders the
      // current model through the same credit and meta-action pipeline.
      ActionResult result = new EmptyResult();

      // This uses the same credit flow as SignSelectedDocuments: check, before-action, Internal,
      // after-action, and a charge on success.
      if(HasCreditsToPerformAction("ProcedureEdit.RefreshContracts"))
      {
        if(ExecuteBeforeActionMetaAction("RefreshContracts"))
        {
          result = RefreshContractsInternal();
          ExecuteAfterActionMetaAction("RefreshContracts");

          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RefreshContracts", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("RefreshContracts");

          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements an action for ProcedureEdit.RefreshContracts
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult RefreshContractsInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, this.Model);
    }


    #endregion
    #region OnWarrantyDocumentAdded

    private string _onWarrantyDocumentAddedPopupModelKey;

    /// <summary>
    /// Handles Event for OnWarrantyDocumentAdded during ProcedureEdit view initialization.
    /// </summary>
    /// <param name="popupModelKey">Popup view run storage key for updating model</param>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnWarrantyDocumentAdded(string popupModelKey)
    {
      // The popup storage key is kept in a field because the bound-argument hook takes no
      // parameters. Overrides read the key from this field during the same request.
      _onWarrantyDocumentAddedPopupModelKey = popupModelKey;

      if (ModelStorageEnabled)
      {
        // The default hook is empty, so with model storage enabled only the context URL is
        // updated.
        ProcessOnWarrantyDocumentAddedBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(HasCreditsToPerformAction("ProcedureEdit.OnWarrantyDocumentAdded"))
      {
        if(ExecuteBeforeActionMetaAction("OnWarrantyDocumentAdded"))
        {
          // This is reached only with sufficient credits and a passing before-action. A refused
          // non-Ajax request re-renders without calling this.
          result = OnWarrantyDocumentAddedInternal();
          ExecuteAfterActionMetaAction("OnWarrantyDocumentAdded");

          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnWarrantyDocumentAdded", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("OnWarrantyDocumentAdded");

          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements the behavior for OnWarrantyDocumentAdded during the initialization of the ProcedureEdit view
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult OnWarrantyDocumentAddedInternal()
    {
      InitializeElements();
      InitializeViewActions();

      return View(ViewName, this.Model);
    }

    /// <summary>
    /// Sets the bound arguments values extracted from request.
    /// </summary>
    protected virtual void ProcessOnWarrantyDocumentAddedBoundArguments()
    {
    }
    #endregion

    #region RemoveWarrantyDocuments
    
    /// <summary>
    /// Handles controller actions for RemoveWarrantyDocuments invocation for ProcedureEdit view.
    /// </summary>
    /// <param name="grdWarrantyDocumentsGridSelection">JSON formatted string listing selected items from grdWarrantyDocumentsGrid, for which the action is initiated by the user.</param>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
    public ActionResult RemoveWarrantyDocuments(string grdWarrantyDocumentsGridSelection)
    {
      if (ModelStorageEnabled)
      {
        // The selection replaces SelectedWarrantyDocs before any check. An empty selection clears
        // it even if the removal is then refused.
        ProcessRemoveWarrantyDocumentsSelectionArguments(grdWarrantyDocumentsGridSelection);
        UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(HasCreditsToPerformAction("ProcedureEdit.RemoveWarrantyDocuments"))
      {
        if(ExecuteBeforeActionMetaAction("RemoveWarrantyDocuments"))
        {
          // The Internal method only re-renders, and any removal of the selected warranty
          // documents must happen in an override or a meta action.
          result = RemoveWarrantyDocumentsInternal();
          ExecuteAfterActionMetaAction("RemoveWarrantyDocuments");

          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RemoveWarrantyDocuments", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("RemoveWarrantyDocuments");

          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements an action for ProcedureEdit.RemoveWarrantyDocuments
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult RemoveWarrantyDocumentsInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, this.Model);
    }

    /// <summary>
    /// Sets the bound arguments values extracted from request.
    /// </summary>
    /// <param name="grdWarrantyDocumentsGridSelection">JSON formatted raw string of grdWarrantyDocumentsGrid selected items without initial '[' and closing ']' characters.</param>
    protected virtual void ProcessRemoveWarrantyDocumentsSelectionArguments(string grdWarrantyDocumentsGridSelection)
    {
      // The argument arrives without its outer brackets, matching what ParseGridSelection receives
      // for the document grid.
      this.Model.SelectedWarrantyDocs.SetValueFromSelectionList(this.ParseGridSelection(grdWarrantyDocumentsGridSelection));
    }


    #endregion
    #region OnWarrantyDocumentsUploaded

    private string _onWarrantyDocumentsUploadedPopupModelKey;

    /// <summary>
    /// Handles Event for OnWarrantyDocumentsUploaded during ProcedureEdit view initialization.
    /// </summary>
    /// <param name="popupModelKey">Popup view run storage key for updating model</param>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnWarrantyDocumentsUploaded(string popupModelKey)
    {
      // The key is kept for overrides of the bound-argument hook or the Internal method. It is
      // overwritten on each request to this action.
      _onWarrantyDocumentsUploadedPopupModelKey = popupModelKey;

      if (ModelStorageEnabled)
      {
        ProcessOnWarrantyDocumentsUploadedBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(HasCreditsToPerformAction("ProcedureEdit.OnWarrantyDocumentsUploaded"))
      {
        if(ExecuteBeforeActionMetaAction("OnWarrantyDocumentsUploaded"))
        {
          result = OnWarrantyDocumentsUploadedInternal();
          ExecuteAfterActionMetaAction("OnWarrantyDocumentsUploaded");

          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnWarrantyDocumentsUploaded", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("OnWarrantyDocumentsUploaded");

          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements the behavior for OnWarrantyDocumentsUploaded during the initialization of the ProcedureEdit view
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult OnWarrantyDocumentsUploadedInternal()
    {
      InitializeElements();
      InitializeViewActions();

      return View(ViewName, this.Model);
    }

    /// <summary>
    /// Sets the bound arguments values extracted from request.
    /// </summary>
    protected virtual void ProcessOnWarrantyDocumentsUploadedBoundArguments()
    {
    }
    #endregion

    #region RefreshWarrantyDocuments

    /// <summary>
    /// Handles controller actions for RefreshWarrantyDocuments invocation for ProcedureEdit view.
    /// </summary>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult RefreshWarrantyDocuments()
    {
      // There is no model-storage step here, so the request changes no model state before the
      // credit check.
      ActionResult result = new EmptyResult();

      if(HasCreditsToPerformAction("ProcedureEdit.RefreshWarrantyDocuments"))
      {
        if(ExecuteBeforeActionMetaAction("RefreshWarrantyDocuments"))
        {
          result = RefreshWarrantyDocumentsInternal();
          ExecuteAfterActionMetaAction("RefreshWarrantyDocuments");

          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RefreshWarrantyDocuments", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("RefreshWarrantyDocuments");

          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements an action for ProcedureEdit.RefreshWarrantyDocuments
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult RefreshWarrantyDocumentsInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, this.Model);
    }


    #endregion

    #region OnDefineBasePriceChanged

    private Boolean? _onDefineBasePriceChangedDefineBasePrice;

    /// <summary>
    /// Handles Event for OnDefineBasePriceChanged during ProcedureEdit view initialization.
    /// </summary>
    /// <param name="defineBasePrice">Bound on the client data received for the DefineBasePrice input.</param>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnDefineBasePriceChanged(Boolean? defineBasePrice)
    {
      // The nullable flag is kept in a field so the parameterless hook can copy it into the model.
      // A missing or unparsable query value binds as null.
      _onDefineBasePriceChangedDefineBasePrice = defineBasePrice;

      if (ModelStorageEnabled)
      {
        // This copies the flag into CurrentRequest before the credit check. A refused toggle still
        // changes the model when model storage is enabled.
        ProcessOnDefineBasePriceChangedBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(HasCreditsToPerformAction("ProcedureEdit.OnDefineBasePriceChanged"))
      {
        if(ExecuteBeforeActionMetaAction("OnDefineBasePriceChanged"))
        {
          result = OnDefineBasePriceChangedInternal();
          ExecuteAfterActionMetaAction("OnDefineBasePriceChanged");

          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnDefineBasePriceChanged", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("OnDefineBasePriceChanged");

          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements the behavior for OnDefineBasePriceChanged during the initialization of the ProcedureEdit view
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult OnDefineBasePriceChangedInternal()
    {
      InitializeElements();
      InitializeViewActions();

      return View(ViewName, this.Model);
    }

    /// <summary>
    /// Sets the bound arguments values extracted from request.
    /// </summary>
    protected virtual void ProcessOnDefineBasePriceChangedBoundArguments()
    {
       // A null argument sets the value to null rather than leaving the previous value, so a
       // request without the parameter clears the flag.
       this.Model.CurrentRequest.Value.DefineBasePrice.Value = this._onDefineBasePriceChangedDefineBasePrice;
    }
    #endregion

    #region OnUsePriceListValuesChanged

    private Boolean? _onUsePriceListValuesChangedUsePriceListValues;

    /// <summary>
    /// Handles Event for OnUsePriceListValuesChanged during ProcedureEdit view initialization.
    /// </summary>
    /// <param name="usePriceListValues">Bound on the client data received for the UsePriceListValues input.</param>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnUsePriceListValuesChanged(Boolean? usePriceListValues)
    {
      // The flag is kept for the parameterless hook. A null value clears UsePriceListValues in the
      // model.
      _onUsePriceListValuesChangedUsePriceListValues = usePriceListValues;

      if (ModelStorageEnabled)
      {
        ProcessOnUsePriceListValuesChangedBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(HasCreditsToPerformAction("ProcedureEdit.OnUsePriceListValuesChanged"))
      {
        if(ExecuteBeforeActionMetaAction("OnUsePriceListValuesChanged"))
        {
          result = OnUsePriceListValuesChangedInternal();
          ExecuteAfterActionMetaAction("OnUsePriceListValuesChanged");

          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnUsePriceListValuesChanged", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("OnUsePriceListValuesChanged");

          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements the behavior for OnUsePriceListValuesChanged during the initialization of the ProcedureEdit view
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult OnUsePriceListValuesChangedInternal()
    {
      InitializeElements();
      InitializeViewActions();

      return View(ViewName, this.Model);
    }

    /// <summary>
    /// Sets the bound arguments values extracted from request.
    /// </summary>
    protected virtual void ProcessOnUsePriceListValuesChangedBoundArguments()
    {
       // The flag is written as received, including null, to CurrentRequest. CurrentRequest.Value
       // must already exist when this runs.
       this.Model.CurrentRequest.Value.UsePriceListValues.Value = this._onUsePriceListValuesChangedUsePriceListValues;
    }
    #endregion

    #region OnDefineLotsChanged

    private Boolean? _onDefineLotsChangedDefineLots;

    /// <summary>
    /// Handles Event for OnDefineLotsChanged during ProcedureEdit view initialization.
    /// </summary>
    /// <param name="defineLots">Bound on the client data received for the DefineLots input.</param>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnDefineLotsChanged(Boolean? defineLots)
    {
      // The flag is kept for the parameterless hook. A null value clears DefineLots in the model.
      _onDefineLotsChangedDefineLots = defineLots;

      if (ModelStorageEnabled)
      {
        ProcessOnDefineLotsChangedBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(HasCreditsToPerformAction("ProcedureEdit.OnDefineLotsChanged"))
      {
        if(ExecuteBeforeActionMetaAction("OnDefineLotsChanged"))
        {
          result = OnDefineLotsChangedInternal();
          ExecuteAfterActionMetaAction("OnDefineLotsChanged");

          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnDefineLotsChanged", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("OnDefineLotsChanged");

          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements the behavior for OnDefineLotsChanged during the initialization of the ProcedureEdit view
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult OnDefineLotsChangedInternal()
    {
      InitializeElements();
      InitializeViewActions();

      return View(ViewName, this.Model);
    }

    /// <summary>
    /// Sets the bound arguments values extracted from request.
    /// </summary>
    protected virtual void ProcessOnDefineLotsChangedBoundArguments()
    {
       // The flag is written as received, including null, to CurrentRequest. CurrentRequest.Value
       // must already exist when this runs.
       this.Model.CurrentRequest.Value.DefineLots.Value = this._onDefineLotsChangedDefineLots;
    }
    #endregion

    #region OnLimitRepliesToSmallCompaniesChanged

    private Boolean? _onLimitRepliesToSmallCompaniesChangedLimitRepliesToSmallCompanies;

    /// <summary>
    /// Handles Event for OnLimitRepliesToSmallCompaniesChanged during ProcedureEdit view initialization.
    /// </summary>
    /// <param name="limitRepliesToSmallCompanies">Bound on the client data received for the LimitRepliesToSmallCompanies input.</param>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnLimitRepliesToSmallCompaniesChanged(Boolean? limitRepliesToSmallCompanies)
    {
      // The flag is kept for the parameterless hook. A null value clears
      // LimitRepliesToSmallCompanies in the model.
      _onLimitRepliesToSmallCompaniesChangedLimitRepliesToSmallCompanies = limitRepliesToSmallCompanies;

      if (ModelStorageEnabled)
      {
        ProcessOnLimitRepliesToSmallCompaniesChangedBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(HasCreditsToPerformAction("ProcedureEdit.OnLimitRepliesToSmallCompaniesChanged"))
      {
        if(ExecuteBeforeActionMetaAction("OnLimitRepliesToSmallCompaniesChanged"))
        {
          result = OnLimitRepliesToSmallCompaniesChangedInternal();
          ExecuteAfterActionMetaAction("OnLimitRepliesToSmallCompaniesChanged");

          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnLimitRepliesToSmallCompaniesChanged", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("OnLimitRepliesToSmallCompaniesChanged");

          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements the behavior for OnLimitRepliesToSmallCompaniesChanged during the initialization of the ProcedureEdit view
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult OnLimitRepliesToSmallCompaniesChangedInternal()
    {
      InitializeElements();
      InitializeViewActions();

      return View(ViewName, this.Model);
    }

    /// <summary>
    /// Sets the bound arguments values extracted from request.
    /// </summary>
    protected virtual void ProcessOnLimitRepliesToSmallCompaniesChangedBoundArguments()
    {
       // The flag is written as received, including null, to CurrentRequest. CurrentRequest.Value
       // must already exist when this runs.
       this.Model.CurrentRequest.Value.LimitRepliesToSmallCompanies.Value = this._onLimitRepliesToSmallCompaniesChangedLimitRepliesToSmallCompanies;
    }
    #endregion

    #region OnLimitToSmallCompaniesByLotChanged

    private Boolean? _onLimitToSmallCompaniesByLotChangedLimitToSmallCompaniesByLot;

    /// <summary>
    /// Handles Event for OnLimitToSmallCompaniesByLotChanged during ProcedureEdit view initialization.
    /// </summary>
    /// <param name="limitToSmallCompaniesByLot">Bound on the client data received for the LimitToSmallCompaniesByLot input.</param>
    /// <returns>Returns ActionResult that is then propagated to the MVC rendering engine.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnLimitToSmallCompaniesByLotChanged(Boolean? limitToSmallCompaniesByLot)
    {
      // The flag is kept for the parameterless hook. A null value clears the by-lot limit in the
      // model.
      _onLimitToSmallCompaniesByLotChangedLimitToSmallCompaniesByLot = limitToSmallCompaniesByLot;

      if (ModelStorageEnabled)
      {
        ProcessOnLimitToSmallCompaniesByLotChangedBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult result = new EmptyResult();

      if(HasCreditsToPerformAction("ProcedureEdit.OnLimitToSmallCompaniesByLotChanged"))
      {
        if(ExecuteBeforeActionMetaAction("OnLimitToSmallCompaniesByLotChanged"))
        {
          result = OnLimitToSmallCompaniesByLotChangedInternal();
          ExecuteAfterActionMetaAction("OnLimitToSmallCompaniesByLotChanged");

          if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnLimitToSmallCompaniesByLotChanged", "ProcedureEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("OnLimitToSmallCompaniesByLotChanged");

          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Implements the behavior for OnLimitToSmallCompaniesByLotChanged during the initialization of the ProcedureEdit view
    /// </summary>
    /// <returns>ActionResult that is propagated to the MVC engine for rendering.</returns>
    protected virtual ActionResult OnLimitToSmallCompaniesByLotChangedInternal()
    {
      InitializeElements();
      InitializeViewActions();

      return View(ViewName, this.Model);
    }

    /// <summary>
    /// Sets the bound arguments values extracted from request.
    /// </summary>
    protected virtual void ProcessOnLimitToSmallCompaniesByLotChangedBoundArguments()
    {
       // The request parameter is named limitToSmallCompaniesByLot, but the model property it sets
       // is LimitRepliesToSmallCompaniesByLot. A null value is written as well.
       this.Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.Value = this._onLimitToSmallCompaniesByLotChangedLimitToSmallCompaniesByLot;
    }
    #endregion

    #endregion
  }
}
