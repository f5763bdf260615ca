/*
 * Builds the toolbar buttons, back link, setup script and approval area of the procedure
 * assessment edit screen, and handles its ChangeDocState and Update actions. Each Initialize
 * method creates its element only while the cached field is null, then registers it under a name;
 * CleanElements nulls those fields so the next call rebuilds them. Title text and sentence codes
 * depend on Model.CurrentPerspective. Both actions follow the same order: credit check,
 * before-action meta action, internal action, after-action meta action, then credit recording only
 * on success. The element fields, Model and the _update* fields are the state these methods share.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Storage;
    using Fenlalio.CommonLibrary.MvcBase.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;

    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts.Model;



public abstract partial class ProcedureAssessmentEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
{
  /// <summary>
  /// Method that initializes the btnOpenAssessment element
  /// </summary>
  public virtual void InitializeToolBarPlaceHolderOpenAssessmentElement()
  {
    // The null check keeps repeated calls from adding a second click trigger or registering the
    // instance twice; the button is rebuilt only after CleanElements resets the field.
    if (_tbToolBarPlaceHolderBtnOpenAssessment == null)
    {
      // One wrapper is shared by HelpText and Text, so the tooltip and the label always show the
      // same string.
      StringValueWrapper __wrappedExpressOpenAssessment = new StringValueWrapper(@"Open Assessment");
      _tbToolBarPlaceHolderBtnOpenAssessment = new MVCViewButton(@"BusinessLine.Tendering.ProcedureAssessmentEdit.btnOpenAssessment")
      {
          Controller = this,
                    Id = @"tbToolBarPlaceHolder_btnOpenAssessment",
          CssClass = @"btn btn-secondary btn-sm",
          ParentElement = _tbToolBarPlaceHolder,
          
            HelpText = __wrappedExpressOpenAssessment,
            Text = __wrappedExpressOpenAssessment
      };
      // This branch runs only when Text is a StringFormatValueWrapper; its format values are then
      // copied into an HTML attribute for use on the client.
      if (_tbToolBarPlaceHolderBtnOpenAssessment.Text is StringFormatValueWrapper)
      {
        var valuesCount = new List<object>();
        var __stringBuilderText = _tbToolBarPlaceHolderBtnOpenAssessment.Text as StringFormatValueWrapper;
        // Each value becomes an entry with an empty Id and its text, or an empty string when it
        // has no value; for example, values "A" and a missing one give two entries whose Values
        // are "A" and "".
        foreach (var stV in __stringBuilderText.Values) 
        {
            valuesCount.Add(new { Id = string.Empty, Value = stV.HasValue ? stV.Value : string.Empty });
        }
        // The list is serialized with the helper meant for HTML attributes and stored under
        // data-sentencevalues.
        _tbToolBarPlaceHolderBtnOpenAssessment.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesCount);
      }
      { 
        // A click calls the OpenAssessment action of ProcedureAssessmentEdit in this controller's
        // area with an Ajax GET request, and BlockForm is set.
        var __triggerOnClick = new MVCViewElementCallActionTrigger
        { 
          AreaName = AREA_NAME,
          ControllerName = "ProcedureAssessmentEdit",
          ActionName = "OpenAssessment",
          
          UseAjax = true,
          BlockForm = true,
            Method = System.Web.Mvc.HttpVerbs.Get
        };
        _tbToolBarPlaceHolderBtnOpenAssessment.OnClick.Add(__triggerOnClick);
        // The configuration key uses the same controller and action names as the click trigger
        // above.
        GetServiceActionConfiguration(new List<string>() { @"ProcedureAssessmentEdit.OpenAssessment" }, _tbToolBarPlaceHolderBtnOpenAssessment);
      }
      // The name given here identifies the instance among the controller's registered view
      // elements.
      AddViewElementInstance(@"ToolBarPlaceHolderOpenAssessment", _tbToolBarPlaceHolderBtnOpenAssessment);
    }
  }
  
  /// <summary>
  /// Method that initializes the btnClosePopUp element
  /// </summary>
  public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
  {
    if (_tbToolBarPlaceHolderBtnClosePopUp == null)
    {
      StringValueWrapper __wrappedExpressClosePopUp = new StringValueWrapper(@"Close");
      // IsVisible is a delegate, so the button's visibility is worked out from
      // Model.DisplayViewAsPopup and IsSupportController each time it is read, not once when the
      // button is built; either one being true makes it visible.
      _tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton(@"BusinessLine.Tendering.ProcedureAssessmentEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
      {
          Controller = this,
                    Id = @"tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
      Model.DisplayViewAsPopup.Value.Value || IsSupportController
),
          ParentElement = _tbToolBarPlaceHolder,
          
            HelpText = __wrappedExpressClosePopUp,
            Text = __wrappedExpressClosePopUp
      };
      if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
      {
        var valuesCount = new List<object>();
        var __stringBuilderText = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
        foreach (var stV in __stringBuilderText.Values) 
        {
            valuesCount.Add(new { Id = string.Empty, Value = stV.HasValue ? stV.Value : string.Empty });
        }
        _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesCount);
      }
      // The close button runs the client-side JavaScript method CloseModalSupportView and sends no
      // request to a controller action.
      _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger ()  { MethodName = "CloseModalSupportView" });
      AddViewElementInstance(@"ToolBarPlaceHolderClosePopUp", _tbToolBarPlaceHolderBtnClosePopUp);
    }
  }
  
  /// <summary>
  /// Method that initializes the lnkBack element
  /// </summary>
  public virtual void InitializeToolBarPlaceHolderBackElement()
  {
    if (_tbToolBarPlaceHolderLnkBack == null)
    {
      // The link text is a StringBuilderValueWrapper holding a single "Back" value, and
      // OpenInNewWindow is a delegate that always returns false.
      _tbToolBarPlaceHolderLnkBack = new MVCViewLink()
      {
          Controller = this,
                    Id = @"tbToolBarPlaceHolder_lnkBack",
          CssClass = @"LinkBack",
          ParentElement = _tbToolBarPlaceHolder,
          
          Text = new StringBuilderValueWrapper()
          {
            Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(@"Back"))
          },
            OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false))
      };
      // A StringBuilderValueWrapper is assigned above, so this branch applies only if that type is
      // also a StringFormatValueWrapper.
      if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
      {
        var valuesCount = new List<object>();
        var __stringBuilderText = _tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
        foreach (var stV in __stringBuilderText.Values) 
        {
            valuesCount.Add(new { Id = string.Empty, Value = stV.HasValue ? stV.Value : string.Empty });
        }
        _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesCount);
      }
        { 
          // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger asks for it
          // rather than when the link is built, and later changes to the model are honoured.
          var __refererTrigger = new MVCViewElementRedirectToRefererTrigger
          {
            Controller = this,
            Referer = () => Model.PreviousContextUrl
          };
          _tbToolBarPlaceHolderLnkBack.OnClick.Add(__refererTrigger);
        }
      AddViewElementInstance(@"ToolBarPlaceHolderBack", _tbToolBarPlaceHolderLnkBack);
    }
  }
  /// <summary>
  /// Method that initializes the scrSetupScript element
  /// </summary>
  public virtual void InitializeSetupScriptElement()
  {
    if (_scrSetupScript == null)
    {
      // The script element hangs off the main form rather than the toolbar placeholder, so it
      // exists only if _frmMainForm has been set.
      _scrSetupScript = new MVCViewScript()
      {
          Controller = this,
          Id = @"scrSetupScript",
          ParentElement = _frmMainForm
      };
      AddViewElementInstance(@"SetupScript", _scrSetupScript);
    }
  }
  
  /// <summary>
  /// Method that initializes the divApprovalArea element
  /// </summary>
  public virtual void InitializeApprovalAreaElement()
  {
    if (_divApprovalArea == null)
    {
      _divApprovalArea = new MVCViewDiv()
      {
          Controller = this,
          Id = @"divApprovalArea"
      };
      // The div is also placed in ViewData under the key "divApprovalArea" so the view can reach
      // it directly; it has no parent element set.
      ViewData["divApprovalArea"] = _divApprovalArea;
      AddViewElementInstance(@"ApprovalArea", _divApprovalArea);
    }
  }
  
  
  /// <summary>
  /// Method that initializes all elements
  /// </summary>
  public override void InitializeElements()
  {
    // The base elements come first, then the main form and the approval area, and
    // OnAfterInitializeElements runs last so it sees every element already built.
    base.InitializeElements();
    InitializeMainFormElement();
    InitializeApprovalAreaElement();
    OnAfterInitializeElements();
  }

  /// <summary>
  /// Method that initializes the Title placeholder text based on the current state
  /// </summary>
  protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
  {
    // The result stays null for any key other than "Title", for the Default perspective and for
    // any perspective not listed; Edit and View give the same text but different sentence codes.
    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
    switch (Model.CurrentPerspective)
    {
        case ProcedureAssessmentEditPerspectiveEnum.Edit:
        {
          if (key == "Title")
          {
            result = new StringValueWrapper(@"Procedure Assessment");
            // When element is null, only the text wrapper is returned and no sentence code is set.
            if(element != null) element.SetSentenceCode(@"BusinessLine.Tendering.ProcedureAssessmentEdit.Edit_Title");
          }
          break;
        }
        case ProcedureAssessmentEditPerspectiveEnum.View:
        {
          if (key == "Title")
          {
            result = new StringValueWrapper(@"Procedure Assessment");
            if(element != null) element.SetSentenceCode(@"BusinessLine.Tendering.ProcedureAssessmentEdit.View_Title");
          }
          break;
        }
        case ProcedureAssessmentEditPerspectiveEnum.Default:
        {
          break;
        }
    }
    return result;
  }
  
  /// <summary>
  /// Method that initializes the Title placeholder "HelpText" based on the current state
  /// </summary>
  protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
    // Returns an empty-string wrapper for "Title" in Edit and View and null otherwise, so callers
    // can tell an empty help text from no help text at all.
    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
    switch (Model.CurrentPerspective)
    {
        case ProcedureAssessmentEditPerspectiveEnum.Edit:
        {
          if (key == "Title")
          {
            result = new StringValueWrapper(@"");
          }
          break;
        }
        case ProcedureAssessmentEditPerspectiveEnum.View:
        {
          if (key == "Title")
          {
            result = new StringValueWrapper(@"");
          }
          break;
        }
        case ProcedureAssessmentEditPerspectiveEnum.Default:
        {
          break;
        }
    }
    return result;
  }
  
  /// <summary>
  /// Method that initializes the Title placeholder "ToolTip" based on the current state
  /// </summary>
  protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
    // Works like the help text lookup: an empty wrapper for "Title" in Edit and View, null in
    // every other case.
    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
    switch (Model.CurrentPerspective)
    {
        case ProcedureAssessmentEditPerspectiveEnum.Edit:
        {
          if (key == "Title")
          {
            result = new StringValueWrapper(@"");
          }
          break;
        }
        case ProcedureAssessmentEditPerspectiveEnum.View:
        {
          if (key == "Title")
          {
            result = new StringValueWrapper(@"");
          }
          break;
        }
        case ProcedureAssessmentEditPerspectiveEnum.Default:
        {
          break;
        }
    }
    return result;
  }
  
  /// <summary>
  /// Method that cleans the elements
  /// </summary>
  protected virtual void CleanElements()
  {
    // Nulling every cached element makes each null-guarded Initialize method build a fresh
    // instance on its next call.
    _frmMainForm = null;
    _frmMainFormTblMainTable = null;
    _frmMainFormTblMainTableTrRow1 = null;
    _frmMainFormTblMainTableTrRow1TdCell1 = null;
    _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
    _btnPublishBiddersList = null;
    _btnPublishBiddersRepliesList = null;
    _btnGenerateSendReport = null;
    _btnFinishAssessment = null;
    _btnOpenAssessment = null;
    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
    _frmMainFormTblMainTableTrRow2 = null;
    _frmMainFormTblMainTableTrRow2TdCell1 = null;
    _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
    _tdMainContentContainer = null;
    _divSinglePhaseView = null;
    _divSinglePhaseViewDivTableSinglePhase = null;
    _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion = null;
    _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContent = null;
    _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2 = null;
    _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1 = null;
    _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes = null;
    _frmMainFormTblMainTableTrRow4 = null;
    _frmMainFormTblMainTableTrRow4TdCell1 = null;
    _tbToolBarPlaceHolder = null;
    _tbToolBarPlaceHolderBtnPublishBiddersList = null;
    _tbToolBarPlaceHolderBtnPublishBiddersRepliesList = null;
    _tbToolBarPlaceHolderBtnGenerateSendReport = null;
    _tbToolBarPlaceHolderBtnFinishAssessment = null;
    _tbToolBarPlaceHolderBtnOpenAssessment = null;
    _tbToolBarPlaceHolderBtnClosePopUp = null;
    _tbToolBarPlaceHolderLnkBack = null;
    _scrSetupScript = null;
    _divApprovalArea = null;
  }
}

public abstract partial class ProcedureAssessmentEditControllerGenerated
{
}

public abstract partial class ProcedureAssessmentEditControllerGenerated
{
  
  /// <summary>
  /// Method that sets all default values in all placeholder fields on the model
  /// </summary>
  protected override void SetModelDefaultValues()
  {
  }
  
  /// <summary>
  /// Method that initializes some model attributes with some default values that can be altered by derived classes
  /// </summary>
  protected override void InitializeModelAttributes()
  {
    // Each call replaces ActionInEdition with a new InboxEnvelopeActionModel, dropping any action
    // that was being edited.
    Model.ActionInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeActionModel();
  }
}

public abstract partial class ProcedureAssessmentEditControllerGenerated
{
  /// <summary>
  /// Action method that ChangeDocState
  /// </summary>
  public ActionResult ChangeDocState(FormCollection frmData)
  {
    
    // Without model storage, a request that arrives with no model gets one built before the form
    // data is applied.
    if (!ModelStorageEnabled && Model == null)
    {
      InitializeModel();
    }
    // Form values are written into the value nodes before validation, so validation checks the
    // submitted data.
    UpdateValueNodes(frmData);
    MainFormUpdateReferenceDataVersionNorm();
    // Validation runs only on a model that is still valid after the form update; an invalid model
    // skips straight to the failure branch below.
    if (Model.IsValid)
    {
      // Nodes added to the context during this block are the ones checked one by one when model
      // validation passes.
      using (NodeValidationContext ctx = new NodeValidationContext())
      {
        // CurrentAssessment is always checked; AddValidationNodesForChangeDocState lets derived
        // classes add more nodes.
        ctx.AddNode(Model.CurrentAssessment);
        AddValidationNodesForChangeDocState();
        // isValid holds the inverse of its name: it is true when Model.Validate fails, and the
        // node loop runs only when the model itself passes.
        var isValid = !Model.Validate();
        if (!isValid)
        {
          // Example: the model passes and one of two nodes fails with messages, so isValid turns
          // true, its messages are copied and Model.IsValid becomes false. A node that fails with
          // null ValidationMessages leaves the result unchanged.
          foreach (var node in ctx.Nodes)
          {
            bool itemIsValid = node.Validate();
            if (itemIsValid == false && node.ValidationMessages != null)
            {
              isValid = true;
              Model.AddValidationMessages(node.ValidationMessages);
            }
          }
          Model.IsValid = !isValid;
        }
      }
    }
    if (Model.IsValid)
    {
      // The EmptyResult is what an Ajax request receives when the credit check or the
      // before-action meta action fails.
      ActionResult result = new EmptyResult() ;
      // The credit key is the screen name joined to the action name.
      if (HasCreditsToPerformAction("ProcedureAssessmentEdit.ChangeDocState"))
      {
        if (ExecuteBeforeActionMetaAction("ChangeDocState"))
        {
          result = ChangeDocStateInternal(frmData);  
          ExecuteAfterActionMetaAction("ChangeDocState");
          // Credits are recorded only after the after-action meta action and only when
          // IsActionSuccesful reports success.
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureAssessmentEdit.ChangeDocState", "ProcedureAssessmentEdit",
              "BusinessLine");
          }
        }
        else
        {
          // For non-Ajax requests the elements are rebuilt so the view can render the failure
          // message.
          AddExecuteBeforeActionFailedMessage("ChangeDocState");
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
      // An invalid model gives Ajax callers an empty result; other requests get the view again
      // with the elements rebuilt.
      if (Request.IsAjaxRequest())
        return new EmptyResult();
      InitializeElements();
      return View(ViewName, Model);
    }
  }
  
  /// <summary>
  /// Action method that ChangeDocState
  /// </summary>
  protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData)
  {
    // The default behaviour only rebuilds the elements and renders the view; derived classes
    // override it to change the document state.
    InitializeElements();
    return View(ViewName, Model);
  }

  /// <summary>
  /// Method that Add Validation Nodes for method ChangeDocState
  /// </summary>
  protected virtual void AddValidationNodesForChangeDocState()
  {
  }
}

public abstract partial class ProcedureAssessmentEditControllerGenerated
{
    
    /// <summary>
    /// Method that loads the value of the placeholders in all placeholder fields on the model based on information from the form
    /// </summary>
    public virtual void FillModelWithMainFormFormData(FormCollection frmData)
    {
    }
    #region Version & Norm

    /// <summary>
    /// Called by ChangeDocState after the form update and before validation, so work added here
    /// runs on the submitted values.
    /// </summary>
    private void MainFormUpdateReferenceDataVersionNorm()
    {

    }
    #endregion

    #region ExtensibleAttributesUpdate
    private void MainFormExtensibleAttributesUpdate()
    {

    }
    #endregion
}

public abstract partial class ProcedureAssessmentEditControllerGenerated
{
  protected override AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel CreateModel()
  {
    // The model is built from the _currentInitAction and _currentPerspective fields, which must be
    // set before this is called.
    return new AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel(_currentInitAction, _currentPerspective);
  }
}

public abstract partial class ProcedureAssessmentEditControllerGenerated
{
  [AcceptVerbs(HttpVerbs.Get)]
  public ActionResult Update(ProcedureAssessmentEditPerspectiveEnum? perspective, string requestUniqueIdentifier, string docUniqueName, long? procedureInboxId, long? phaseId, string docUniqueIdentifier)
  {
    // The query arguments are kept in fields so later steps of the request can read them.
    _currentPerspective = perspective;
    _updateRequestUniqueIdentifier = requestUniqueIdentifier;
    _updateDocUniqueName = docUniqueName;
    _updateProcedureInboxId = procedureInboxId;
    _updatePhaseId = phaseId;
    _updateDocUniqueIdentifier = docUniqueIdentifier;
    // Only with model storage enabled does Update build the model itself, in this order: hook,
    // constructor, hook, attributes, bound arguments, defaults, context URL.
    if (ModelStorageEnabled)
    {
      BeforeModelInstanciation();
      // A null perspective defaults to Edit, and the init action is always Update; CreateModel and
      // _currentInitAction are not used on this path.
      Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel(ProcedureAssessmentEditInitActionEnum.Update, _currentPerspective ?? ProcedureAssessmentEditPerspectiveEnum.Edit); 
      AfterModelInstanciation();
      InitializeModelAttributes(); 
      ProcessUpdateBoundArguments(); 
      SetModelDefaultValues();
      UpdateCurrentContextUrl();
    }
    ActionResult result = new EmptyResult() ;
    // Update goes through the same credit and meta-action steps as ChangeDocState, but without any
    // validation.
    if (HasCreditsToPerformAction("ProcedureAssessmentEdit.Update"))
    {
      if (ExecuteBeforeActionMetaAction("Update"))
      {
        result = UpdateInternal();  
        ExecuteAfterActionMetaAction("Update");
        if (IsActionSuccesful())
        {
          CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureAssessmentEdit.Update", "ProcedureAssessmentEdit",
            "BusinessLine");
        }
      }
      else
      {
        // When the before-action meta action fails, UpdateInternal is skipped and no credits are
        // recorded.
        AddExecuteBeforeActionFailedMessage("Update");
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
    // When either check fails on an Ajax request, the result is still the initial EmptyResult.
    return result; 
  }
}
}
