  /*
   * An abstract partial MVC controller for the award objection reply screen, working on the
   * AwardEditModel that its base class holds as Model. Each public action follows the same gate:
   * it checks credits, runs a before-action meta hook, calls an overridable *Internal method, runs
   * the after-action hook, and spends credits only when IsActionSuccesful reports success. If
   * either gate fails, a message is added, and non-Ajax requests get the main view re-rendered
   * with the current model. Route arguments are stored in private fields before the
   * Process*BoundArguments hooks run, so subclasses overriding those hooks can read them.
   */
  using System;
  using System.Collections.Generic;
  using System.Web.Mvc;

  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Html;
  using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.Identity;
  using Fenlalio.CommonLibrary.MvcBase;
  using Fenlalio.CommonLibrary.MvcBase.Helpers;
  using Fenlalio.CommonLibrary.MvcBase.Models;
  using Fenlalio.CommonLibrary.MvcBase.Common;
  using Fenlalio.CommonLibrary.MvcBase.Common.Models;
  using Fenlalio.CommonLibrary.MvcBase.Documents;
  using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

  using AlneDex.CommonBusiness.Services.Contracts;
  using AlneDex.Services.Marketplace.Contracts;
  using AlneDex.Services.Marketplace.Contracts.Tendering;
  using AlneDex.Mvc.Marketplace;
  using AlneDex.Mvc.Marketplace.Tendering.Models;

  using AlneDex.BLTemplate.Services.Contracts.Tendering;
  using AlneDex.BLTemplate.Services.Contracts;
  using AlneDex.BLTemplate.Mvc.Common.Models;
  using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class AwardObjectionReplySupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
  {
    /// <summary>
    /// Passed as the controller argument when credits are spent; the credit action keys themselves
    /// are written out as literals and are not built from this constant.
    /// </summary>
    private const string CONTROLLER_NAME = "AwardObjectionReplySupport";
    /// <summary>
    /// Assigned at the start of Create, before ProcessCreateBoundArguments runs, so an override of
    /// that hook sees the current request's id (null when the id parameter is absent).
    /// </summary>
    private Nullable<Int64> _createId;
    /// <summary>
    /// Assigned alongside _createId in Create; it is nullable, so a request without an
    /// objectionDecision argument leaves it null.
    /// </summary>
    private Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionStateDataContract> _createObjectionDecision;
    /// <summary>
    /// Assigned at the start of View, before ProcessViewBoundArguments runs, so an override of that
    /// hook can read it.
    /// </summary>
    private Nullable<Int64> _viewId;
    /// <summary>
    /// Holds the popupModelKey from the latest AttachAttachments request; it is set before
    /// ProcessAttachAttachmentsBoundArguments runs.
    /// </summary>
    private String _attachAttachmentsPopupModelKey;
    /// <summary>
    /// Every View(ViewName, Model) call in this controller renders this control, including the
    /// re-renders after a gate fails.
    /// </summary>
    public override string ViewName
    {
      get
      {
        return "~/Tendering/Views/AwardObjectionReplySupport/AwardObjectionReplySupport_Main.ascx";
      }
    }
    
    /// <summary>
    /// Prefixes the credit-spending key. For example, a successful Create spends
    /// "BLTEMPLATE.AwardObjectionReplySupport.Create", while the credit check uses the key without
    /// this prefix.
    /// </summary>
    public override string ScreenCode
    {
      get
      {
        return "BLTEMPLATE";
      }
    }
    #region Model binding
    
    #region Initialize model attributes
    
    /// <summary>
    /// Gives each listed model property a fresh empty value. Every NodeBase assignment is followed
    /// by InitializeChildNodes on the new node, so each such call must stay after its assignment or
    /// it would act on the previous value.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
          // Property initialization: sets default values based on C# language rules.
          Model.CurrentAward.Value = new AwardModel();
          // AwardModel
          Model.CurrentOpeningDetails.Value = new NodeBase<OpeningDetailModelValueNode>();
          // List
          Model.CurrentOpeningDetails.Value.InitializeChildNodes();
          // CurrentBasketItems and SelectedPRDocumentsIds hold plain Int64 value nodes rather than
          // nodes wrapping model types.
          Model.CurrentBasketItems.Value = new NodeBase<Int64ValueNode>();
          // SimpleRepeater
          Model.CurrentBasketItems.Value.InitializeChildNodes();
          Model.CurrentAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
          // List
          Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();
          Model.CanceledAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
          // List
          Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();
          Model.CurrentObjectionDecision.Value = new ObjectionDecisionModel();
          // ObjectionDecisionModel
          Model.AvailableRequestLots.Value = new NodeBase<LotModelValueNode>();
          // List
          Model.AvailableRequestLots.Value.InitializeChildNodes();
          Model.BuyerCatalogDetails.Value = new NodeBase<BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();
          // List
          Model.BuyerCatalogDetails.Value.InitializeChildNodes();
          Model.FilteredReplies.Value = new NodeBase<KeyValuePairModelValueNode>();
          // List
          Model.FilteredReplies.Value.InitializeChildNodes();
          Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
          // List
          Model.CurrentLots.Value.InitializeChildNodes();
          Model.AwardAttachmentsSelector.Value = new NodeBase<Int64ValueNode>();
          // List
          Model.AwardAttachmentsSelector.Value.InitializeChildNodes();
          Model.Attachments.Value = new NodeBase<DocumentModelValueNode>();
          // DocumentsModel
          Model.Attachments.Value.InitializeChildNodes();
          Model.NonComplianceInEdition.Value = new AwardQualificationItemNonComplianceModel();
          // AwardQualificationItemNonComplianceModel
          Model.CurrentPreliminaryReport.Value = new PreliminaryReportModel();
          // PreliminaryReportModel
          Model.PreliminaryReportFinalDocuments.Value = new NodeBase<DocumentModelValueNode>();
          // List
          Model.PreliminaryReportFinalDocuments.Value.InitializeChildNodes();
          Model.SelectedPRDocumentsIds.Value = new NodeBase<Int64ValueNode>();
          // SimpleRepeater
          Model.SelectedPRDocumentsIds.Value.InitializeChildNodes();
          Model.CurrentAwardedSuppliersContracts.Value = new NodeBase<AwardSupplierContractReportModelValueNode>();
          // List
          Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();
          Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();
          // List
          Model.FinalReportDocuments.Value.InitializeChildNodes();
          Model.CurrentFinalReport.Value = new FinalReportModel();
          // FinalReportModel
          Model.CurrentPreliminaryReport.Value = new PreliminaryReportModel();
    }
    #endregion
    #region Form action handlers
    
    /// <summary>
    /// Form post handler for the reply. It binds the posted fields into the model, then passes
    /// through the credit and meta-action gates before delegating to SubmitObjectionReplyInternal.
    /// </summary>
    public ActionResult SubmitObjectionReply(
      FormCollection frmData)
    {
      // With model storage disabled there is no stored model, so a fresh one is built here to give
      // UpdateValueNodes something to write into.
      if(!ModelStorageEnabled && Model == null)
      {
        InitializeModel();
      }
      // The form values are bound before any gate runs, so a re-render after a failed gate still
      // shows what the user submitted.
      UpdateValueNodes(frmData);
      MainFormUpdateReferenceDataVersionNorm();
      // This stays the result only for Ajax requests that fail a gate, and those get an empty
      // body.
      var result = (ActionResult)new EmptyResult();

      // The credit check uses the key without the ScreenCode prefix, while spending below uses the
      // prefixed form.
      if(HasCreditsToPerformAction("AwardObjectionReplySupport.SubmitObjectionReply"))
      {
        if(ExecuteBeforeActionMetaAction("SubmitObjectionReply"))
        {
          result = SubmitObjectionReplyInternal(frmData);
          // The after-action hook runs whatever the internal action returned; the success check
          // that follows decides only whether credits are spent.
          ExecuteAfterActionMetaAction("SubmitObjectionReply");
          // Verifikacija da nije nastupila greska
          if(IsActionSuccesful())
          {
            // SpendCredits.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardObjectionReplySupport.SubmitObjectionReply", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          // For a failed before-action hook, a message is recorded first, and the view is rebuilt
          // only for non-Ajax requests.
          AddExecuteBeforeActionFailedMessage("SubmitObjectionReply");
          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        // When credits are insufficient, neither meta hook nor the internal action runs.
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, Model);
        }
      }

      // Result
      return result;
    }

    /// <summary>
    /// The default implementation performs no processing and just re-renders the main view;
    /// subclasses override it to act on frmData.
    /// </summary>
    protected virtual ActionResult SubmitObjectionReplyInternal(
      FormCollection frmData)
    {
      // Set default result
      InitializeElements();
      return View(ViewName, Model);
    }

    /// <summary>
    /// An empty public virtual hook that takes the posted form collection.
    /// </summary>
    public virtual void FillModelWithMainFormFormData(
      FormCollection frmData)
    {

    }
    /// <summary>
    /// Called by SubmitObjectionReply right after binding and before the gates; it has no effect as
    /// shown.
    /// </summary>
    private void MainFormUpdateReferenceDataVersionNorm()
    {

    }
    private void MainFormExtensibleAttributesUpdate()
    {

    }
    #endregion
    #region Controller action handlers
      
    /// <summary>
    /// GET entry for the reply perspective. The perspective, bound-argument hook and context URL
    /// are set only when a stored model exists; without a model it closes the modal before any
    /// credit check.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Create(Nullable<Int64> id, Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ObjectionDecisionStateDataContract> objectionDecision)
    {
      _createId = id;
      _createObjectionDecision = objectionDecision;
      // Choose perspective in model and set up breadcrumb.
      if (ModelStorageEnabled && Model != null)
      {
        // The perspective is set before the bound-argument hook, so an override of that hook sees
        // ReplyObjection already selected.
        Model.CurrentPerspective_AwardObjectionReply = AwardEditAwardObjectionReplyPerspectiveEnum.ReplyObjection;
        ProcessCreateBoundArguments();
        UpdateCurrentContextUrl();
      }
      if (Model == null)
      {
        // Returning here means no credits are checked or spent for a request without a model.
        return CloseModal();
      }
      var result = (ActionResult)new EmptyResult();

      if(HasCreditsToPerformAction("AwardObjectionReplySupport.Create"))
      {
        if(ExecuteBeforeActionMetaAction("Create"))
        {
          result = CreateInternal();
          ExecuteAfterActionMetaAction("Create");
          // Verifikacija da nije nastupila greska
          if(IsActionSuccesful())
          {
            // SpendCredits.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardObjectionReplySupport.Create", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Create");
          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, Model);
        }
      }

      // Result
      return result;
    }

    /// <summary>
    /// The success path also calls InitializeViewActions, which the gate-failure re-renders in
    /// Create do not.
    /// </summary>
    protected virtual ActionResult CreateInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, Model);
    }
    /// <summary>
    /// An empty hook that runs only when model storage is enabled and Model exists; _createId and
    /// _createObjectionDecision are already assigned when it runs.
    /// </summary>
    protected virtual void ProcessCreateBoundArguments()
    {

    }
    
    /// <summary>
    /// Mirrors Create, but selects the ViewObjection perspective and records only the id.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult View(Nullable<Int64> id)
    {
      _viewId = id;
      // Choose perspective in model and set up breadcrumb.
      if (ModelStorageEnabled && Model != null)
      {
        // The perspective is assigned before ProcessViewBoundArguments, so the hook can depend on
        // it.
        Model.CurrentPerspective_AwardObjectionReply = AwardEditAwardObjectionReplyPerspectiveEnum.ViewObjection;
        ProcessViewBoundArguments();
        UpdateCurrentContextUrl();
      }
      if (Model == null)
      {
        // Without a model the modal is closed and the credit gate is skipped.
        return CloseModal();
      }
      var result = (ActionResult)new EmptyResult();

      if(HasCreditsToPerformAction("AwardObjectionReplySupport.View"))
      {
        if(ExecuteBeforeActionMetaAction("View"))
        {
          result = ViewInternal();
          ExecuteAfterActionMetaAction("View");
          // Verifikacija da nije nastupila greska
          if(IsActionSuccesful())
          {
            // SpendCredits.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardObjectionReplySupport.View", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("View");
          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, Model);
        }
      }

      // Result
      return result;
    }

    /// <summary>
    /// Like CreateInternal, this prepares both elements and view actions before rendering.
    /// </summary>
    protected virtual ActionResult ViewInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, Model);
    }
    /// <summary>
    /// Runs only under the same conditions as ProcessCreateBoundArguments, with _viewId already
    /// set.
    /// </summary>
    protected virtual void ProcessViewBoundArguments()
    {

    }
    
    /// <summary>
    /// Takes no arguments and sets no perspective; it only closes the modal when no model is
    /// present.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Cancel()
    {
      if (Model == null)
      {
        return CloseModal();
      }
      var result = (ActionResult)new EmptyResult();

      if(HasCreditsToPerformAction("AwardObjectionReplySupport.Cancel"))
      {
        if(ExecuteBeforeActionMetaAction("Cancel"))
        {
          result = CancelInternal();
          ExecuteAfterActionMetaAction("Cancel");
          // Verifikacija da nije nastupila greska
          if(IsActionSuccesful())
          {
            // SpendCredits.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardObjectionReplySupport.Cancel", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Cancel");
          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, Model);
        }
      }

      // Result
      return result;
    }

    /// <summary>
    /// The default closes the modal, so a successful Cancel still spends the Cancel credit action.
    /// </summary>
    protected virtual ActionResult CancelInternal()
    {
      return CloseModal();
    }
    
    /// <summary>
    /// Unlike Create and View, the bound-argument hook and context URL update run whenever storage
    /// is enabled, even if Model is null, and no perspective is selected.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult AttachAttachments(
      String popupModelKey)
    {
      _attachAttachmentsPopupModelKey = popupModelKey;
      // Choose perspective in model and set up breadcrumb.
      if (ModelStorageEnabled)
      {
        ProcessAttachAttachmentsBoundArguments();
        UpdateCurrentContextUrl();
      }
      // This null check comes after the hook, so ProcessAttachAttachmentsBoundArguments can run
      // while Model is still null.
      if (Model == null)
      {
        return CloseModal();
      }
      var result = (ActionResult)new EmptyResult();

      if(HasCreditsToPerformAction("AwardObjectionReplySupport.AttachAttachments"))
      {
        if(ExecuteBeforeActionMetaAction("AttachAttachments"))
        {
          result = AttachAttachmentsInternal();
          ExecuteAfterActionMetaAction("AttachAttachments");
          // Verifikacija da nije nastupila greska
          if(IsActionSuccesful())
          {
            // SpendCredits.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardObjectionReplySupport.AttachAttachments", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("AttachAttachments");
          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, Model);
        }
      }

      // Result
      return result;
    }

    /// <summary>
    /// The default re-renders the main view with elements and view actions prepared; popup handling
    /// is left to overrides.
    /// </summary>
    protected virtual ActionResult AttachAttachmentsInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, Model);
    }
    /// <summary>
    /// An empty hook that runs with _attachAttachmentsPopupModelKey already set, only when model
    /// storage is enabled.
    /// </summary>
    protected virtual void ProcessAttachAttachmentsBoundArguments()
    {

    }
    #endregion Controller action handlers
    #endregion Model binding
  }
}
