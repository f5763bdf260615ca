/*
 * Controls the page for editing a negotiation request in tendering, on top of a generated base
 * controller. On initialization, if the invitation scope is limited to selected bidders and no
 * invited parties exist yet, it fills the invitation lists from the bids. In the View perspective
 * it disables the model. The overrides for step-manager navigation let the base move first, then
 * rebuild and re-render the toolbars. RefresPageElements clears the questionnaire state before it
 * re-initializes and renders the page. The approval, task key, document and step members read and
 * write the shared Model.
 */
#region using...

using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using DSMContollers = AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController;

#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  /// <summary>
  /// Class that represents the main class for control of the page.
  /// </summary>
  public partial class NegotiationRequestEditController : NegotiationRequestEditControllerGenerated
  {

    public override void InitializeElements()
    {
      // Base initialization runs first, so the Model and generated elements exist before the
      // invitation lists are read or filled.
      base.InitializeElements();
      // Prefilling happens only when the scope is SelectedBidders and InvitedPartiesIds has no
      // value, so an invited-party list that is already set is never overwritten.
      if (Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.Value == NegotiationInvitationScopeDataContract.SelectedBidders
        && !Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.HasValue)
      {
        // Both lists are replaced with empty nodes before filling, so they start clean.
        Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value = new NodeBase<Int64ValueNode>();
        Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value = new NodeBase<NegotiationInvitationScopeItemModelValueNode>();
        // Skips filling when Bids is null, has no value or has no children, which leaves both
        // lists empty.
        if (Model.Bids.Value != null
          && Model.Bids.HasValue
          && Model.Bids.Value.ChildNodesCount > 0)
        {
          foreach (var bidNode in Model.Bids.Value)
          {
            // Deduplicates by party id, while every bid still adds a reply entry below; bids from
            // parties 7, 7 and 9 give InvitedPartiesIds {7, 9} and three SelectedReplies.
            if (!Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value.Exists(partyId => partyId.Value == bidNode.Value.PartyId.Value))
            {
              Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value.AddChildNode(new Int64ValueNode(bidNode.Value.PartyId.Value.Value));

            }

            // Each scope item pairs the bidding party with that bid's reply identifier.
            var scopeItem = new NegotiationInvitationScopeItemModel();
            scopeItem.OriginatorPartyId.Value = bidNode.Value.PartyId.Value.Value;
            scopeItem.ReplyUniqueIdentifier.Value = bidNode.Value.ReplyUniqueIdentifier.Value;
            Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value.AddChildNode(new NegotiationInvitationScopeItemModelValueNode(scopeItem));
            // Marks each bid as selected, matching the reply entry just added for it.
            bidNode.Value.IsSelected.Value = true;
          }
        }

      }

      // In the View perspective the whole model is disabled, whatever the prefilling above did.
      if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditPerspectiveEnum.View)
      {
        Model.IsEnabled = false;
      }


    }

    /// <summary>
    /// Method for initialization of main form main table row 1 cell 1 tool bar back element of the current controller.
    /// </summary>
    public override void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
    {

      base.InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
      // Changes only the CSS class; everything else about the back button comes from the base
      // initializer.
      this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.CssClass = "LinkBack";
    }
    /// <summary>
    /// Area that contains necesary html elements for rejection and approval of tendering task.
    /// </summary>
    protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
    {
      get { return this._divApprovalArea; }
    }

    /// <summary>
    /// Gets/Sets the task approval
    /// </summary>
    public override StringValueNode TaskApprovalModelKey
    {
      get
      {
        return this.Model.TaskApprovalModelKey;
      }
      set
      {
        // Copies only the string value into the model's existing node and does not replace the
        // node reference.
        this.Model.TaskApprovalModelKey.Value = value.Value;
      }
    }

    public override CustomList<MVCViewElement> PrintElements
    {
      get
      {
        // Builds a new list on each read, with the children of the first step first and each
        // step's children in their own order.
        var retval = new CustomList<MVCViewElement>();
       

        foreach (var step in this._stpmStepManager.Steps)
        {
          foreach (MVCViewElement child in step.ChildElements)
          {
            retval.Add(child);
          }
        }
        return retval;
      }
    }


    #region IProcedureDocument

    /// <summary>
    /// Provides information for the current procurement procedure.
    /// </summary>
    public override IProcedureDocumentModel CurrentDocument
    {
      get { return this.Model.CurrentNegotiationRequest.Value; }
    }

    /// <summary>
    /// Provides information for the current procurement procedure step.
    /// </summary>
    public override StepMetaDataModel CurrentStep
    {
      get
      {
        return this.Model.CurrentStep.Value;
      }
      set
      {
        this.Model.CurrentStep.Value = value;
      }
    }
    #endregion IProcedureDocument

    #region StepManager

    public override void RefresPageElements()
    {
      // Clears the flat-tree flag and both questionnaire model keys, so the InitializeElements
      // call below does not reuse the previous questionnaire state.
      var controller = this.GetQuestionnaireController();
      controller.Model.FlatTreeInitialized.Value = false;
      controller.ModelKey = null;
      this.Model.QuestionnaireModelKey.Value = null;
      this.InitializeElements();
      // Renders the step manager, the step place, the toolbar placeholder and the main toolbar, in
      // that order, into the writer from the base.
      using (var htm = base.CreateHtmlTextWriter())
      {
        _stpmStepManager.Render(htm);
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.Render(htm);

        _tbToolBarPlaceHolder.Render(htm);
        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(htm);
      }

    }


    public override string GetInitActionName()
    {
      // Returns the InitAction node's ToString result as the action name.
      return this.Model.InitAction.ToString();
    }

    protected override void StepManagerGoToDorviFenInternal()
    {
      // The base moves to the step first, so the toolbars rebuilt below reflect the new current
      // step.
      base.StepManagerGoToDorviFenInternal();
      InitializeAndRenderToolbars();
    }

    protected override void StepManagerGoToPreviousStepInternal()
    {
      base.StepManagerGoToPreviousStepInternal();
      InitializeAndRenderToolbars();
    }

    public override ActionResult StepManagerGoToStep(FormCollection frmData)
    {

      ActionResult retVal = base.StepManagerGoToStep(frmData);
      // The base result is kept and returned unchanged after the toolbars are refreshed.
      InitializeAndRenderToolbars();
      return retVal;
    }

    /// <summary>
    /// Initialize and render toolbars.
    /// </summary>
    private void InitializeAndRenderToolbars()
    {
      // The step manager and toolbar elements are initialized before ShowHideActions, so
      // visibility is applied to the newly built elements.
      InitializeStepManagerElement();
      InitializeMainFormMainTableRow1Cell1ToolBarElement();
      InitializeToolBarPlaceHolderElement();
      ShowHideActions();
      using (var htm = base.CreateHtmlTextWriter())
      {
        _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(htm);
        _tbToolBarPlaceHolder.Render(htm);
      }
    }

    /// <summary>
    /// Get a skeleton with information for the chosen toolbar action.
    /// </summary>
    protected override ToolBarEnum? GetToolBarSelectedItem()
    {
      // Stays null when there is no step manager or no visible step.
      ToolBarEnum? retValue = null;
      if (_stpmStepManager != null)
      {
        MVCStep lastVisibleStep = _stpmStepManager.RealManager.GetLastVisibleStep();
        if ((lastVisibleStep != null))
          retValue = (_stpmStepManager.CurrentStep.Id.Equals(lastVisibleStep.Id) ? ToolBarEnum.PreviousStepButton : (ToolBarEnum?)null);
      }
      return retValue;
    }
    #endregion StepManager
  }
}
