/*
 * Drives a password policy edit screen: it clears cached page element fields, builds the screen
 * model for the Index and Create entry points, and handles the form-bound ToggleLocationRow,
 * SetMarketplaces and Save actions. Each action runs the same gate: it applies the form values,
 * checks credits, runs the before meta action, calls a virtual Internal method that produces the
 * result, runs the after meta action, and records a credit when the action succeeded. When the
 * credit check or the before step fails, a message is added and a non-Ajax request re-renders the
 * view; an Ajax request gets an empty result. Save adds a model and node validation pass in front
 * of this gate.
 */
#region using block

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.SharedLogic;
using AlneDex.Mvc.Community.Users.Models.Helpers;
using AlneDex.Mvc.Community.Users.Models;

using Fenlalio.CommonLibrary.MvcLib.Dialogs;

#endregion using block

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
  public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<PasswordPolicyEditModel>
  {
    #region Elements

    /// <summary>
    /// Sets each page element field back to null, including the two period-type labels listed last;
    /// a field added to the Elements region needs a matching line here or it keeps its old
    /// reference.
    /// </summary>
    protected virtual void CleanElements()
    {
      _frmMainForm = null;
      _frmMainFormTblMainTable = null;
      _frmMainFormTblMainTableTrPTTopButtonLineR = null;
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = null;
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = null;
      _btnSave = null;
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = null;
      _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = null;
      _frmMainFormTblMainTableTrPTR = null;
      _frmMainFormTblMainTableTrPTRTdPTC = null;
      _spnPageTitle = null;
      _frmMainFormTblMainTableTrMainR = null;
      _frmMainFormTblMainTableTrMainRTdMainC = null;
      _frmMainFormTblMainTableTrMainRTdMainCTblContentT = null;
      _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = null;
      _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = null;
      _fdsPIFSP2Gen = null;
      _fdsPIFSP2GenTblPIT = null;
      _fdsPIFSP2GenTblPITTrPIR1 = null;
      _fdsPIFSP2GenTblPITTrPIR1TdPIC1 = null;
      _lblPolicyNameGen = null;
      _fdsPIFSP2GenTblPITTrPIR1TdPIC2 = null;
      _txtPolicyName = null;
      _fdsPIFSP2GenTblPITTrPIR1TdPIC3 = null;
      _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = null;
      _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = null;
      _fdsSIFSP2Gen = null;
      _fdsSIFSP2GenTblSIT = null;
      _fdsSIFSP2GenTblSITTrSIR1 = null;
      _fdsSIFSP2GenTblSITTrSIR1TdSIC1 = null;
      _lblPasswordLengthinDigitsGen = null;
      _fdsSIFSP2GenTblSITTrSIR1TdSIC2 = null;
      _nbxPasswordLength = null;
      _fdsSIFSP2GenTblSITTrSIR1TdSIC3 = null;
      _fdsSIFSP2GenTblSITTrSIR2 = null;
      _fdsSIFSP2GenTblSITTrSIR2TdSIC4 = null;
      _lblPasswordValidationPeriodGen = null;
      _fdsSIFSP2GenTblSITTrSIR2TdSIC5 = null;
      _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 = null;
      _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 = null;
      _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 = null;
      _nbxPasswordValidationPeriod = null;
      _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 = null;
      _selPasswordValidationPeriodType = null;
      _fdsSIFSP2GenTblSITTrSIR2TdSIC6 = null;
      _fdsSIFSP2GenTblSITTrSIR2A = null;
      _fdsSIFSP2GenTblSITTrSIR2ATdSIC4A = null;
      _lblRecoveryAttemptsLimitGen = null;
      _fdsSIFSP2GenTblSITTrSIR2ATdSICTC1A = null;
      _nbxRecoveryAttemptsLimit = null;
      _fdsSIFSP2GenTblSITTrSIR2A1 = null;
      _fdsSIFSP2GenTblSITTrSIR2A1TdSIC4A1 = null;
      _lblRecoveryTimeBlockedGen = null;
      _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1 = null;
      _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1 = null;
      _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1 = null;
      _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdRecoveryTimeBlockedCellNumberBox = null;
      _nbxRecoveryTimeBlocked = null;
      _fdsSIFSP2GenTblSITTrSIR2A1TdSICTC1A1TblSICT1A1TrSICTR1A1TdSICTC2A1 = null;
      _selRecoveryTimeBlockedType = null;
      _fdsSIFSP2GenTblSITTrSIR2A1TdSIC6A1 = null;
      _fdsSIFSP2GenTblSITTrSIR3 = null;
      _fdsSIFSP2GenTblSITTrSIR3TdSIC9 = null;
      _fdsPCFSP2Gen = null;
      _fdsPCFSP2GenTblPCT = null;
      _fdsPCFSP2GenTblPCTTrPCR1 = null;
      _fdsPCFSP2GenTblPCTTrPCR1TdPCC1 = null;
      _lblThePasswordMustContainAtLeastOGen = null;
      _fdsPCFSP2GenTblPCTTrPCR2 = null;
      _fdsPCFSP2GenTblPCTTrPCR2TdPCC2 = null;
      _chkContainLetters = null;
      _fdsPCFSP2GenTblPCTTrPCR2TdSIC3 = null;
      _lblLettersGen = null;
      _fdsPCFSP2GenTblPCTTrPCR2TdSIC4 = null;
      _fdsPCFSP2GenTblPCTTrPCR3 = null;
      _fdsPCFSP2GenTblPCTTrPCR3TdPCC5 = null;
      _chkContainNumbers = null;
      _fdsPCFSP2GenTblPCTTrPCR3TdSIC6 = null;
      _lblNumbersGen = null;
      _fdsPCFSP2GenTblPCTTrPCR3TdSIC7 = null;
      _fdsPCFSP2GenTblPCTTrPCR4 = null;
      _fdsPCFSP2GenTblPCTTrPCR4TdPCC8 = null;
      _chkContainSpecialCharacters = null;
      _fdsPCFSP2GenTblPCTTrPCR4TdSIC9 = null;
      _lblSpecialCharactersGen = null;
      _fdsPCFSP2GenTblPCTTrPCR4TdSIC10 = null;
      _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = null;
      _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = null;
      _fdsAFPFSP2Gen = null;
      _fdsAFPFSP2GenTblAFPT = null;
      _fdsAFPFSP2GenTblAFPTTrAFPR1 = null;
      _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 = null;
      _imgInfoTarget = null;
      _lblLocationWarning = null;
      _fdsAFPFSP2GenTblAFPTTrAFPR2 = null;
      _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 = null;
      _chkSetAsDefault = null;
      _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 = null;
      _lblSetAsPlatformDefaultGen = null;
      _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 = null;
      _trLocationRow = null;
      _trLocationRowTdAFPC7 = null;
      _fdsPAPFSP2Gen = null;
      _fdsPAPFSP2GenTblPAPT = null;
      _fdsPAPFSP2GenTblPAPTTrPAPR1 = null;
      _fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1 = null;
      _imgInfsysaRix = null;
      _lblTheSelectedPortalsAreWhereThisGen = null;
      _fdsPAPFSP2GenTblPAPTTrPAPR2 = null;
      _fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2 = null;
      _fdsPAMFSP2Gen = null;
      _fdsPAMFSP2GenTblPAMT = null;
      _fdsPAMFSP2GenTblPAMTTrPAMR1 = null;
      _fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1 = null;
      _imgInfoMarketplace = null;
      _lblTheSelectedMarketplacesAreWherGen = null;
      _fdsPAMFSP2GenTblPAMTTrPAMR2 = null;
      _fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2 = null;
      _fdsPACFSP2Gen = null;
      _fdsPACFSP2GenTblPACT = null;
      _fdsPACFSP2GenTblPACTTrPACR1 = null;
      _fdsPACFSP2GenTblPACTTrPACR1TdPACC1 = null;
      _imgInfoCompany = null;
      _lblTheSelectedCompaniesAreWhereThGen = null;
      _fdsPACFSP2GenTblPACTTrPACR2 = null;
      _fdsPACFSP2GenTblPACTTrPACR2TdPACC2 = null;
      _btnAddCompany = null;
      _btnRemoveCompany = null;
      _fdsPACFSP2GenTblPACTTrPACR3 = null;
      _fdsPACFSP2GenTblPACTTrPACR3TdPACC3 = null;
      _frmMainFormTblMainTableTrPTButtonLine = null;
      _frmMainFormTblMainTableTrPTButtonLineTdPTBL = null;
      _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = null;
      _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave = null;
      _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = null;
      _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = null;
      _frmMainFormDivHidden = null;
      _lblPasswordValidationPeriodTypeGen = null;
      _lblRecoveryTimeBlockedTypeGen = null;
    }

    #endregion Elements

    /// <summary>
    /// Empty hook; Index and Create call it last when they build a fresh model with model storage
    /// enabled, so an override can seed default values there.
    /// </summary>
    protected override void SetModelDefaultValues()
    {
    }

    /// <summary>
    /// Empty hook; Index and Create call it right before SetModelDefaultValues, so attributes set
    /// here are already in place when defaults are applied.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
    }

    #region Actions

    public ActionResult ToggleLocationRow(FormCollection frmData)
    {
      // A model is created only when storage is off and none exists yet; with storage on, the
      // stored Model is assumed to be present.
      if ((!ModelStorageEnabled) && (Model == null))
      {
        InitializeModel();
      }
      // Form values are bound before the credit check, so a rejected request still re-renders with
      // the submitted values.
      UpdateValueNodes(frmData);
      MainFormUpdateReferenceDataVersionNorm();

      // Stays an EmptyResult when an Ajax request fails the credit or before-action check, because
      // only non-Ajax requests get a view.
      ActionResult actionResult = new EmptyResult();
      if (HasCreditsToPerformAction("PasswordPolicyEdit.ToggleLocationRow"))
      {
        if (ExecuteBeforeActionMetaAction("ToggleLocationRow"))
        {
          actionResult = ToggleLocationRowInternal(frmData);
          ExecuteAfterActionMetaAction("ToggleLocationRow");
          // The credit is recorded only after the after-action meta step and only if the action
          // reports success.
          if (IsActionSuccesful())
          {
            // The credit key is the screen code plus the action path; for example, a ScreenCode of
            // "S1" gives "S1.PasswordPolicyEdit.ToggleLocationRow".
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PasswordPolicyEdit.ToggleLocationRow", "PasswordPolicyEdit", "Community");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("ToggleLocationRow");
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

    /// <summary>
    /// The default only rebuilds the elements and re-renders the current model; an override decides
    /// what toggling actually changes.
    /// </summary>
    protected virtual ActionResult ToggleLocationRowInternal(FormCollection frmData)
    {
      InitializeElements();
      return View(ViewName, Model);

    }

    /// <summary>
    /// Uses the same pipeline as ToggleLocationRow, with its own credit key and meta action name
    /// "SetMarketplaces".
    /// </summary>
    public ActionResult SetMarketplaces(FormCollection frmData)
    {
      if ((!ModelStorageEnabled) && (Model == null))
      {
        InitializeModel();
      }
      UpdateValueNodes(frmData);
      MainFormUpdateReferenceDataVersionNorm();

      ActionResult actionResult = new EmptyResult();
      if (HasCreditsToPerformAction("PasswordPolicyEdit.SetMarketplaces"))
      {
        if (ExecuteBeforeActionMetaAction("SetMarketplaces"))
        {
          actionResult = SetMarketplacesInternal(frmData);
          ExecuteAfterActionMetaAction("SetMarketplaces");
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PasswordPolicyEdit.SetMarketplaces", "PasswordPolicyEdit", "Community");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("SetMarketplaces");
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

    /// <summary>
    /// The default re-renders with the values already bound from the form; an override can apply
    /// the marketplace selection.
    /// </summary>
    protected virtual ActionResult SetMarketplacesInternal(FormCollection frmData)
    {
      InitializeElements();
      return View(ViewName, Model);

    }

    public ActionResult Save(FormCollection frmData)
    {
      if ((!ModelStorageEnabled) && (Model == null))
      {
        InitializeModel();
      }
      UpdateValueNodes(frmData);
      MainFormUpdateReferenceDataVersionNorm();
      #region Validation

      // Validation runs only when the model is still valid after binding; a model that is already
      // invalid skips straight to the invalid branch below.
      if (Model.IsValid)
      {
        // The context collects the policy fields that Save must check: name, length, validation
        // period and its type, the three character-class flags, and the recovery limit and block
        // time with its type.
        using (var validContext = new NodeValidationContext())
        {
          validContext.AddNode(Model.CurrentPasswordPolicy.Value.Name);
          validContext.AddNode(Model.CurrentPasswordPolicy.Value.PasswordLength);
          validContext.AddNode(Model.CurrentPasswordPolicy.Value.PasswordValidationPeriod);
          validContext.AddNode(Model.CurrentPasswordPolicy.Value.PasswordValidationPeriodType);
          validContext.AddNode(Model.CurrentPasswordPolicy.Value.ContainLetters);
          validContext.AddNode(Model.CurrentPasswordPolicy.Value.ContainNumbers);
          validContext.AddNode(Model.CurrentPasswordPolicy.Value.ContainSpecialCharacters);
          validContext.AddNode(Model.CurrentPasswordPolicy.Value.RecoveryAttemptsLimit);
          validContext.AddNode(Model.CurrentPasswordPolicy.Value.RecoveryTimeBlocked);
          validContext.AddNode(Model.CurrentPasswordPolicy.Value.RecoveryTimeBlockedType);
          // Derived controllers add further nodes here before any of them are validated.
          AddValidationNodesForSave();

          // Model-level validation runs first, and the per-node checks run only when it passes.
          var hasErrors = !Model.Validate(null);
          if (!hasErrors)
          {
            foreach (var node in validContext.Nodes)
            {
              var newIsValid = node.Validate(null);
              // A failing node counts as an error only when it carries messages, and those
              // messages are copied onto the model for display.
              if (!newIsValid)
              {
                if (node.ValidationMessages != null)
                {
                  hasErrors = true;
                  Model.AddValidationMessages(node.ValidationMessages);
                }
              }
            }

            // Assigned only on this branch; when Model.Validate reports failure, IsValid keeps
            // whatever value that call left.
            Model.IsValid = !hasErrors;
          }
        }
      }
      #endregion Validation
      // A valid model goes through the credit and meta-action gate; an invalid one is never
      // charged and goes straight to the else branch.
      if (Model.IsValid)
      {
        ActionResult actionResult = new EmptyResult();
        if (HasCreditsToPerformAction("PasswordPolicyEdit.Save"))
        {
          if (ExecuteBeforeActionMetaAction("Save"))
          {
            actionResult = SaveInternal(frmData);
            ExecuteAfterActionMetaAction("Save");
            if (IsActionSuccesful())
            {
              CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PasswordPolicyEdit.Save", "PasswordPolicyEdit", "Community");
            }
          }
          else
          {
            AddExecuteBeforeActionFailedMessage("Save");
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
      else
      {
        // For an invalid model, an Ajax request gets no body, while a normal post re-renders the
        // form so the validation messages show.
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
    /// The default re-renders without persisting anything; an override performs the actual save.
    /// </summary>
    protected virtual ActionResult SaveInternal(FormCollection frmData)
    {
      InitializeElements();
      return View(ViewName, Model);

    }

    /// <summary>
    /// Empty by default, so Save checks only the nodes listed above.
    /// </summary>
    protected virtual void AddValidationNodesForSave()
    {
    }

    #endregion Actions

    #region Preparing the model

    /// <summary>
    /// Empty hook for copying main form data into the model; nothing in these actions calls it.
    /// </summary>
    public virtual void FillModelWithMainFormFormData(FormCollection frmData)
    {
    }


    #endregion Preparing the model

    #region Updates of scalar values and Extensible attributes

    /// <summary>
    /// Each form action calls this right after UpdateValueNodes; it does nothing here.
    /// </summary>
    private void MainFormUpdateReferenceDataVersionNorm()
    {
    }

    private void MainFormExtensibleAttributesUpdate()
    {
    }

    /// <summary>
    /// Geting a new instance of <see cref="PasswordPolicyEditModel"/> for the view.
    /// </summary>
    /// <returns><see cref="PasswordPolicyEditModel"/></returns>
    protected override PasswordPolicyEditModel CreateModel()
    {
      // The model gets the controller's current initial action and perspective, so it matches the
      // request being handled.
      return new PasswordPolicyEditModel(_currentInitAction, _currentPerspective);
    }
    #endregion Updates of scalar values

    #region Initializing the presentation

    #region Init view for different initial action

    #region Index

    /// <summary>
    /// Init function on initial action - Index.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index()
    {
      // With storage enabled, every GET replaces the stored model with a fresh one; with storage
      // off, IndexInternal's InitModel is relied on instead.
      if (ModelStorageEnabled)
      {
        BeforeModelInstanciation();
        // The perspective falls back to Updt when none is set; for example, with no current
        // perspective the model is built for Index with Updt, while an explicit Add is kept.
        Model = new PasswordPolicyEditModel(PasswordPolicyEditInitActionEnum.Index, (PasswordPolicyEditPerspectiveEnum?)((_currentPerspective.HasValue ? (Int32)_currentPerspective : (int)(PasswordPolicyEditPerspectiveEnum.Updt))));
        // The steps run in this order: the before hook, construction, the after hook, attributes,
        // then defaults, so later steps can rely on the earlier ones.
        AfterModelInstanciation();
        InitializeModelAttributes();
        SetModelDefaultValues();
      }
      ActionResult actionResult = new EmptyResult();
      if (HasCreditsToPerformAction("PasswordPolicyEdit.Index"))
      {
        if (ExecuteBeforeActionMetaAction("Index"))
        {
          actionResult = IndexInternal();
          ExecuteAfterActionMetaAction("Index");
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PasswordPolicyEdit.Index",
              "PasswordPolicyEdit", "Community");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Index");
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

    protected virtual ActionResult IndexInternal()
    {
      // InitModel can trigger a redirect; in that case no view is rendered and an empty result
      // lets the redirect go through.
      InitModel();
      if (IsRequestBeingRedirected)
      {
        return new EmptyResult();
      }
      // AvoidInitializingElements lets a derived controller skip element and view-action setup
      // while still returning the view.
      if (!AvoidInitializingElements)
      {
        InitializeElements();
        InitializeViewActions();
      }

      return View(ViewName, Model);
    }

    protected virtual string GetIndexHyperLink()
    {
      // Builds a relative link from the current perspective; for an enum value Updt this gives
      // "Users/PasswordPolicyEdit/Index?Perspective=Updt".
      StringBuilder sb = new StringBuilder();
      sb.Append("Users/PasswordPolicyEdit/Index");
      sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
      return sb.ToString();
    }

    #endregion Index

    #region Create

    /// <summary>
    /// Init function on initial action - Create.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Create()
    {
      // Mirrors Index, but a new record's model defaults to the Add perspective when none is set.
      if (ModelStorageEnabled)
      {
        BeforeModelInstanciation();
        // For example, with no current perspective the model is built for Create with Add, while
        // an explicit Updt is kept.
        Model = new PasswordPolicyEditModel(PasswordPolicyEditInitActionEnum.Create, (PasswordPolicyEditPerspectiveEnum?)((_currentPerspective.HasValue ? (Int32)_currentPerspective : (int)(PasswordPolicyEditPerspectiveEnum.Add))));
        AfterModelInstanciation();
        InitializeModelAttributes();
        SetModelDefaultValues();
      }
      ActionResult actionResult = new EmptyResult();
      if (HasCreditsToPerformAction("PasswordPolicyEdit.Create"))
      {
        if (ExecuteBeforeActionMetaAction("Create"))
        {
          // CreateInternal produces the result for a new policy; the credit bookkeeping around it
          // matches Index, under the key "PasswordPolicyEdit.Create".
          actionResult = CreateInternal();
          ExecuteAfterActionMetaAction("Create");
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PasswordPolicyEdit.Create",
              "PasswordPolicyEdit", "Community");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Create");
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

    #endregion Create

    #endregion Init view for different initial action

    #endregion Initializing the presentation
  }
}
