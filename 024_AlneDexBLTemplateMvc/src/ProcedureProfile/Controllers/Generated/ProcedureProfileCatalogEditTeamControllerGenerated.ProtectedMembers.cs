/*
 * The controller's protected members reset its cached view element fields and seed model defaults
 * and empty tree containers. They also move a three-step step manager through AJAX actions that
 * re-render only the step markup, and run the Save pipeline. Each navigation action follows the
 * same order: bind the posted form into value nodes, refresh reference data, move the step
 * manager, run an optional hook, rebuild the step elements, then render the step manager and
 * toggle each step placeholder's CSS class. Save binds and validates, checks credits and a
 * before-action meta action, then hands off to SaveInternal. Virtual hooks let derived controllers
 * add behaviour without changing this sequence.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;


using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
  /// <summary>
  ///  public abstract class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
  ///  </summary>
  public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
  {
    #region Protected Members

    /// <summary>
    /// Clean Elements Privates! 
    /// </summary>
    protected virtual void CleanElements()
    {
      // Drops the reference held by each cached view element field listed here so none of them
      // carries over into later use. A new element field that is not added to this list keeps
      // whatever element it last held.
      _stpmStepManager = null;
      _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam = null;
      _tblTableContainerTeam = null;
      _tblTableContainerTeamTrRow1 = null;
      _tblTableContainerTeamTrRow1TdCell2 = null;
      _fdsDetailsP2Gen = null;
      _fdsDetailsP2GenTblHeaderTable = null;
      _fdsDetailsP2GenTblHeaderTableTrRow1 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = null;
      _lblCatalogUniqueNameGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName = null;
      _fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow2 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = null;
      _lblCatalogCurrentVersionNumberGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion = null;
      _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = null;
      _lblProcedureInstanceGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnPPI = null;
      _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow4 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 = null;
      _lblOriginSideGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2RdbgBelongsTo = null;
      _fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow5 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 = null;
      _lblOriginSide1Gen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2SpnBelongsTo = null;
      _fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow6 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow7 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 = null;
      _lblTeamNameGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 = null;
      _txtName = null;
      _fdsDetailsP2GenTblHeaderTableTrRow7TdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow8 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1 = null;
      _lblTeamDescriptionGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2 = null;
      _txtDescriptionBox = null;
      _fdsDetailsP2GenTblHeaderTableTrRow8TdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRowUID = null;
      _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell1 = null;
      _lblTeamIntegrationUniqueIdentifierGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell2 = null;
      _lblIntegrationUniqueIdentifierBox = null;
      _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow9 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow9TdCell1 = null;
      _lblDefaultGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow9TdCell2 = null;
      _rdbgDefaultP2Gen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow9TdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow10 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow10TdCell1 = null;
      _lblAllControlGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow10TdCell2 = null;
      _rdbgAllControl = null;
      _fdsDetailsP2GenTblHeaderTableTrRow10TdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll = null;
      _fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell1 = null;
      _lblAllUsersAccessDownloadAllGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell2 = null;
      _rdbgAllUsersAccessDownloadAll = null;
      _fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell3 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow13 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow13TdCell1 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow13TdCell2 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess = null;
      _btnAddUsersDocumentAccessGen = null;
      _btnRemoveUsersDocumentAccessGen = null;
      _fdsDetailsP2GenTblHeaderTableTrRow11 = null;
      _fdsDetailsP2GenTblHeaderTableTrRow11TdCell1 = null;
      _stpStepAccess = null;
      _tblTableContainerAccesses = null;
      _tblTableContainerAccessesTrRow1 = null;
      _tblTableContainerAccessesTrRow1TdCell2 = null;
      _fdsDetails2P2Gen = null;
      _fdsDetails2P2GenTblHeaderTable = null;
      _fdsDetails2P2GenTblHeaderTableTrRow7 = null;
      _fdsDetails2P2GenTblHeaderTableTrRow7TdCell2 = null;
      _fltTeamTree = null;
      _fdsDetails2P2GenTblHeaderTableTrRow8 = null;
      _fdsDetails2P2GenTblHeaderTableTrRow8TdCell1 = null;
      _tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks = null;
      _tblTableContainerWorkflowHooks = null;
      _tblTableContainerWorkflowHooksTrRow1 = null;
      _tblTableContainerWorkflowHooksTrRow1TdCell1 = null;
      _fdsWorkflowHooksP2Gen = null;
      _fdsWorkflowHooksP2GenTblWorkflowHooksTable = null;
      _fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1 = null;
      _fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1 = null;
      _fltHooksTree = null;
      _fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2 = null;
      _fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2TdCell1 = null;
      _frmMainForm = null;
      _tblMainTable = null;
      _tblMainTableTrRow1 = null;
      _tblMainTableTrRow1TdCell1 = null;
      _tbToolBar = null;
      _tbToolBarBtnPreviousStep = null;
      _btnCreate = null;
      _btnSave = null;
      _btnUpdateAndReturn = null;
      _btnEdit = null;
      _tbToolBarBtnDorviFen = null;
      _tbToolBarBtnClosePopUp = null;
      _tbToolBarLnkBack = null;
      _tblMainTableTrRow2 = null;
      _tblMainTableTrRow2TdCell1 = null;
      _tblMainTableTrRow2TdCell1SpnPageTitle = null;
      _tblMainTableTrRow3 = null;
      _tblMainTableTrRow3TdCell1 = null;
      _tblMainTableTrRow3TdCell1StphStepPlace = null;
      _tblMainTableTrRow4 = null;
      _tblMainTableTrRow4TdCell1 = null;
      _tbToolBarPlaceHolder = null;
      _tbToolBarPlaceHolderBtnPreviousStep = null;
      _tbToolBarPlaceHolderBtnCreate = null;
      _tbToolBarPlaceHolderBtnSave = null;
      _tbToolBarPlaceHolderBtnUpdateAndReturn = null;
      _tbToolBarPlaceHolderBtnEdit = null;
      _tbToolBarPlaceHolderBtnDorviFen = null;
      _tbToolBarPlaceHolderBtnClosePopUp = null;
      _tbToolBarPlaceHolderLnkBack = null;
    }
    /// <summary>
    /// Set the default values of the model if null
    /// </summary>
    protected override void SetModelDefaultValues()
    {
      // Only the nullable full-permission flag gets a default. When it has no value it is forced
      // to false, so later reads see a definite value that grants nothing extra. An existing true
      // or false is left untouched.
      if ((!Model.UserHasFullPermission.HasValue))
      {
        Model.UserHasFullPermission.Value = false;
      }
    }
    /// <summary>
    /// Initialize the model attributes.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
      // A fresh team and empty node containers are created so that later form binding and
      // rendering find a non-null Value on each of these nodes. This line must run before the
      // CurrentTeam sub-nodes below, which dereference the team it creates.
      Model.CurrentTeam.Value = new ProcedureTeamModel();
      Model.UsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
      // InitializeChildNodes is called only for the three users-group nodes and the selected
      // document-access node. The document, hook and workflow containers are created without it.
      Model.UsersGroups.Value.InitializeChildNodes();
      Model.AvaiableUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
      Model.AvaiableUsersGroups.Value.InitializeChildNodes();
      Model.SelectedUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
      Model.SelectedUsersGroups.Value.InitializeChildNodes();
      // The team's document and approval-hook collections start empty. Any previous team's entries
      // are gone after this method runs.
      Model.CurrentTeam.Value.ProcedureDocuments.Value = new NodeBase<ProcedureTeamDocumentModelValueNode>();
      Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value = new NodeBase<ProcedureWorkflowHookModelValueNode>();
      Model.AvaiableWorkflows.Value = new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
      Model.AvailableWorkflowsInMemory.Value = new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
      Model.BUsToAddSearchCriteria.Value = new GetBusinessUnitsByNameQueryParametersModel();
      Model.SelectedUsersDocumentAccess.Value = new NodeBase<StringValueNode>();
      Model.SelectedUsersDocumentAccess.Value.InitializeChildNodes();
    }
    /// <summary>
    /// Action responsible for go to a step in the step manager. 
    /// </summary>
    public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
    {
      // Binding the posted form first means the step manager moves with the user's latest edits
      // rather than the values from the last request.
      UpdateValueNodes(frmData);
      MainFormUpdateReferenceDataVersionNorm();
      // Navigation is not a submit, so the validation summary is suppressed while moving between
      // steps.
      AvoidValidationSummary = true;
      // PostBackArguments is handed to GoToStep as the step to move to.
      Model.StepManager.GoToStep(PostBackArguments);
      // The step manager element and the step placeholder are rebuilt after the move, so they
      // reflect the new current step before rendering.
      InitializeStepManagerElement();
      InitializeMainTableRow3Cell1StepPlaceElement();
      OnAfterInitializeElements();
      using (HtmlTextWriter innerRenderedText = CreateHtmlTextWriter())
      {
        _stpmStepManager.Render(innerRenderedText);
        // Each step's placeholder id is built as "{placeholderClientId}_{stepClientId}". For
        // example, with placeholder "P" and steps "A", "B" and "C" where B is current, "P_B" gets
        // PlaceHolderDisplay and "P_A" and "P_C" get PlaceHolderHidden. Exactly one placeholder is
        // shown when CurrentStep is one of Steps.
        foreach (MVCViewStep itemStep in _stpmStepManager.Steps)
          WriteSetCssClass(string.Format("{0}_{1}", _tblMainTableTrRow3TdCell1StphStepPlace.ClientId, itemStep.ClientId), itemStep != _stpmStepManager.CurrentStep? "PlaceHolderHidden":"PlaceHolderDisplay" , innerRenderedText);
      }
      // The markup written through the writer is the reply. EmptyResult keeps a full view from
      // being rendered on top of it.
      return new EmptyResult();
    }
    /// <summary>
    /// Action responsible for go to the next step in the step manager. 
    /// </summary>
    public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
    {
      UpdateValueNodes(frmData);
      MainFormUpdateReferenceDataVersionNorm();
      AvoidValidationSummary = true;
      // GoToDorviFen is called with true on the model's step manager before the derived hook runs.
      Model.StepManager.GoToDorviFen(true);
      // The hook runs after the model has moved but before the elements are rebuilt. Any model
      // change a derived class makes here is therefore reflected in the rendered step.
      StepManagerGoToDorviFenInternal();
      InitializeStepManagerElement();
      InitializeMainTableRow3Cell1StepPlaceElement();
      OnAfterInitializeElements();
      using (HtmlTextWriter innerRenderedText = CreateHtmlTextWriter())
      {
        _stpmStepManager.Render(innerRenderedText);
        foreach (MVCViewStep itemStep in _stpmStepManager.Steps)
          WriteSetCssClass(string.Format("{0}_{1}", _tblMainTableTrRow3TdCell1StphStepPlace.ClientId, itemStep.ClientId), itemStep != _stpmStepManager.CurrentStep? "PlaceHolderHidden":"PlaceHolderDisplay" , innerRenderedText);
      }
      return new EmptyResult();
    }
    /// <summary>
    /// Action responsible for go to the previous step in the step manager. 
    /// </summary>
    public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
    {
      UpdateValueNodes(frmData);
      MainFormUpdateReferenceDataVersionNorm();
      AvoidValidationSummary = true;
      // Moves the model's step manager back one step; the rest of the sequence matches the other
      // navigation actions.
      Model.StepManager.GoToPreviousStep();
      // As with the forward hook, this runs between the move and the rebuild, so overrides can
      // adjust state that the re-render then shows.
      StepManagerGoToPreviousStepInternal();
      InitializeStepManagerElement();
      InitializeMainTableRow3Cell1StepPlaceElement();
      OnAfterInitializeElements();
      using (HtmlTextWriter innerRenderedText = CreateHtmlTextWriter())
      {
        _stpmStepManager.Render(innerRenderedText);
        foreach (MVCViewStep itemStep in _stpmStepManager.Steps)
          WriteSetCssClass(string.Format("{0}_{1}", _tblMainTableTrRow3TdCell1StphStepPlace.ClientId, itemStep.ClientId), itemStep != _stpmStepManager.CurrentStep? "PlaceHolderHidden":"PlaceHolderDisplay" , innerRenderedText);
      }
      return new EmptyResult();
    }
    /// <summary>
    /// Action responsible for validate a step in the step manager.
    /// </summary>
    public virtual ActionResult StepManagerValidate(string stepId)
    {
      // Unlike the navigation actions, this neither binds form data nor rebuilds the step
      // placeholder. It validates only the step with the given id and re-renders the step manager,
      // writing no CSS toggles.
      AvoidValidationSummary = true;
      Model.StepManager.Validate(stepId);
      InitializeStepManagerElement();
      using (HtmlTextWriter innerRenderedText = CreateHtmlTextWriter())
      {
        _stpmStepManager.Render(innerRenderedText);
      }
      return new EmptyResult();
    }
    /// <summary>
    /// StepManagerGoToDorviFenInternal
    /// </summary>
    protected virtual void StepManagerGoToDorviFenInternal()
    {
    }
    /// <summary>
    /// StepManagerGoToPreviousStepInternal
    /// </summary>
    protected virtual void StepManagerGoToPreviousStepInternal()
    {
    }
    /// <summary>
    /// Initialize of the StepManager.
    /// </summary>
    public virtual void InitializeStepManager()
    {
      // Each call replaces any existing step manager, discarding its current step and validation
      // state. The manager is linked back to the model it belongs to.
      Model.StepManager = new MVCStepManager();
      Model.StepManager.Model = Model;
      MVCStep stepTeam = new MVCStep();
      stepTeam.Id = @"tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepTeam";
      // The steps are registered in the order Team, Access, WorkflowHooks. Their ids are fixed
      // strings, two written as full placeholder paths and the access one as a short id.
      Model.StepManager.AddStep(stepTeam);
      MVCStep stepAccess = new MVCStep();
      stepAccess.Id = @"stpStepAccess";
      Model.StepManager.AddStep(stepAccess);
      MVCStep stepWorkflowHooks = new MVCStep();
      stepWorkflowHooks.Id = @"tblMainTable_trRow3_tdCell1_stphStepPlace_stpStepWorkflowHooks";
      Model.StepManager.AddStep(stepWorkflowHooks);
    }
    /// <summary>
    /// Action responsible for save. 
    /// </summary>
    public ActionResult Save(FormCollection frmData)
    {
      // When model storage is off and no model exists yet, a new model is built here so that
      // binding has a target.
      if ((!ModelStorageEnabled) && (Model == null))
      {
        InitializeModel(false, null, null, null);
      }
    
      UpdateValueNodes(frmData);
      MainFormUpdateReferenceDataVersionNorm();
    
      // The extra node checks run only when the model is already marked valid.
      if (Model.IsValid)
      {
        using (NodeValidationContext nodeValidationContext = new NodeValidationContext())
        {
          // The team name and description are checked on every save. AddValidationNodesForSave
          // lets derived controllers add further nodes while this context is still open.
          nodeValidationContext.AddNode(Model.CurrentTeam.Value.Name);
          nodeValidationContext.AddNode(Model.CurrentTeam.Value.Description);
          AddValidationNodesForSave();
    
          // The flag holds true when something has failed. The per-node loop runs only when
          // Model.Validate reports success, and only that path rewrites Model.IsValid.
          bool nodesValidationResult = !Model.Validate(null);
          if (!nodesValidationResult)
          {
            bool itemNodeResult;
            foreach (INode valueNode in nodeValidationContext.Nodes)
            {
              // A node that fails but carries null ValidationMessages does not mark the save as
              // failed. For example, if Name fails with a message and Description passes, the flag
              // becomes true, Name's messages are copied onto the model, and IsValid becomes
              // false.
              itemNodeResult = valueNode.Validate(null);
              if (!itemNodeResult && valueNode.ValidationMessages != null)
              {
                nodesValidationResult = true;
                Model.AddValidationMessages(valueNode.ValidationMessages);
              }
            }
    
            Model.IsValid = !nodesValidationResult;
          }
        }
      }
    
    
      if (Model.IsValid)
      {
        // The result starts as EmptyResult. An AJAX request that is refused by the credit or
        // before-action checks therefore gets an empty reply, while only non-AJAX requests get the
        // view re-rendered with the added message.
        ActionResult result = new EmptyResult();
        // The credit check uses the plain action key. The charge further down prefixes that key
        // with ScreenCode.
        if (HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.Save"))
        {
          // SaveInternal runs only when the before-action meta action for "Save" returns true. The
          // after-action meta action runs whether or not the save succeeded.
          if (ExecuteBeforeActionMetaAction("Save"))
          {
            result = SaveInternal(frmData);
            ExecuteAfterActionMetaAction("Save");
    
            // Credits are charged only when IsActionSuccesful reports success, so a failed save
            // costs nothing.
            if (IsActionSuccesful())
            {
              CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogEditTeam.Save", "ProcedureProfileCatalogEditTeam", "BusinessLine");
            }
          }
          else
          {
            AddExecuteBeforeActionFailedMessage("Save");
            if (!Request.IsAjaxRequest())
            {
              InitializeElements();
              result = View(ViewName, Model);
            }
          }
        }
        else
        {
          AddCreditsInsufficientMessage();
          if (!Request.IsAjaxRequest())
          {
           InitializeElements();
           result = View(ViewName, Model);
          }
        }
    
        return result;
      }
      else
      {
        // An invalid save sent by AJAX gets an empty reply. A normal post re-renders the view so
        // the added validation messages can be shown.
        if (Request.IsAjaxRequest())
        {
          return new EmptyResult();
        }
        else
        {
          InitializeElements();
          return View(ViewName, Model);
        }
      }
    }
    /// <summary>
    /// Internal action responsible for saving. 
    /// </summary>
    protected virtual ActionResult SaveInternal(FormCollection frmData)
    {
      // The default only rebuilds the elements and returns the view; it stores nothing. A derived
      // controller overrides it to perform the actual save.
      InitializeElements();
      return View(ViewName, Model);
    }
    /// <summary>
    /// Internal action responsible for adding nodes to the validation context when saving. 
    /// </summary>
    protected virtual void AddValidationNodesForSave()
    {
    }
    #endregion
  }
}
