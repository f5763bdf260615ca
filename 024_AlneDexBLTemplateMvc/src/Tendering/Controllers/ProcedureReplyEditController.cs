/*
 * Adds reply-specific behaviour on top of a generated reply-editing controller. It picks which
 * toolbar item is highlighted from the reply's state and the step manager's position, renders the
 * step manager and both toolbars into one writer, builds a printable element list from the visible
 * steps, and adjusts model flags and client format actions after setup. CanSubmit and HasSignedAll
 * each store their check result in a nullable field, so each check runs at most once per
 * controller instance. Toolbar and step elements are created lazily when their fields are null,
 * and they must exist before rendering.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Common.Cryptography;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.Settings;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {

        #region Constants

        internal const string LOTS_TREE_DATA_KEY = "LotsList";
        protected const string STATE_PROCEDUREREPLY_CANCELED_CSS = "ProcedureReplyCanceled";
        protected const string STATE_PROCEDUREREPLY_SUBMITTED_CSS = "ProcedureReplySubmitted";
        protected const string STATE_PROCEDUREREPLY_DEFAULT_CSS = "ReplyAnalysisDefault";

        #endregion Constants

        #region attributes
        bool alreadySaved;

        private List<DocumentModel> _createdPDFDocuments;
        private Dictionary<string, string> _divisionToDocumentsMap;
        /// <summary>
        /// Null means the check has not run yet. After the first read it stays fixed, so a later
        /// state change on the same instance is not seen.
        /// </summary>
        private bool? _canSubmit;
        private bool? _hasSignedAll;
        #endregion
        /// <summary>
        /// The items are checked in priority order. EncryptSubmit wins when submission is allowed.
        /// Otherwise CreateExternalReply is chosen for a new external proposal. Otherwise, when
        /// there is a last visible step, the locked-questionnaire rules apply, and then the
        /// last-step update rule. The counter-proposal check at the end overrides every earlier
        /// choice. The method returns null when nothing matches.
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated.ToolBarEnum? GetToolBarSelectedItem()
        {
            AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated.ToolBarEnum? selectedItem = null;

            if (this._stpmStepManager != null)
            {
                // The result can be null when no step is visible, and then the
                // locked-questionnaire and update branches are skipped.
                MVCStep step = this._stpmStepManager.RealManager.GetLastVisibleStep();

                if (CanSubmit)
                {
                    selectedItem = ToolBarEnum.EncryptSubmit;
                }
                else if (this.Model.CurrentReply.Value.IsNew && this.Model.CurrentReply.Value.IsExternalProposal.HasValue && this.Model.CurrentReply.Value.IsExternalProposal.Value != null && this.Model.CurrentReply.Value.IsExternalProposal.Value.Value)
                {
                    selectedItem = ToolBarEnum.CreateExternalReply;
                }
                else if (step != null)
                {
                    // Each nullable flag is tested at three levels: the node has a value, the
                    // inner nullable is not null, and that value is true. If any level fails,
                    // control falls through to the next branch.
                    if (this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue && this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value != null && this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value)
                    {
                        // SignAll is chosen only for a PreSubmitted reply that still has unsigned
                        // items. A PreSubmitted reply with everything signed, or a reply in any
                        // other state, gets SubmitReply.
                        if (this.Model.CurrentReply.Value.BaseState.Value == ReplyStateDataContract.PreSubmitted && !this.HasSignedAll)
                        {
                            selectedItem = ToolBarEnum.SignAll;
                        }
                        else
                        {
                            selectedItem = ToolBarEnum.SubmitReply;
                        }
                    }
                    else if (this._stpmStepManager.CurrentStep.Id.Equals(step.Id))
                    {
                        // This branch is reached only when the questionnaire is not locked.
                        // Comparing ids means Update is highlighted only while the user is on the
                        // last visible step.
                        selectedItem = ToolBarEnum.UpdateButton;
                    }

                }
            }
            else if (CanSubmit)
            {
                // Without a step manager, only the submit check can pick an item.
                selectedItem = ToolBarEnum.EncryptSubmit;
            }

            if (this.Model.CurrentReply.Value.IsCounterProposal.HasValue && this.Model.CurrentReply.Value.IsCounterProposal.Value != null && this.Model.CurrentReply.Value.IsCounterProposal.Value.Value && this.Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.UpdateReply)
            {
                // This runs after all earlier branches and overrides any of them, EncryptSubmit
                // included, but only in the UpdateReply perspective.
                selectedItem = ToolBarEnum.SubmitCounterProposal;
            }

            return selectedItem;
        }

        /// <summary>
        /// Each element is created only when its field is null, so repeated calls keep the existing
        /// instances.
        /// </summary>
        private void InitializeToolBars()
        {
            if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
            }
            if (this._tbToolBarPlaceHolder == null)
            {
                this.InitializeToolBarPlaceHolderElement();
            }
        }

        /// <summary>
        /// Calls the template's rendering functions.
        /// </summary>
        private void RefreshToolbars()
        {
            // The step place is created before the step manager, and each element only if it is
            // missing. This fills the fields before the Render calls below use them.
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null)
            {
                this.InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            }
            if (this._stpmStepManager == null)
            {
                this.InitializeStepManagerElement();
            }


            if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
            }
            if (this._tbToolBarPlaceHolder == null)
            {
                this.InitializeToolBarPlaceHolderElement();
            }

            // All three elements write into the same writer, in this order: step manager, main
            // toolbar, placeholder. The writer is disposed when the block ends.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // for rendering to work, the ViewElements that are to be rendered must be manually set to the controller
                this._stpmStepManager.Render(writer);
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                this._tbToolBarPlaceHolder.Render(writer);
            }

        }

        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep
        {
            get { return this.Model.CurrentStep.Value; }
            set { this.Model.CurrentStep.Value = value; }
        }

        public override IProcedureDocumentModel CurrentDocument
        {
            // The reply being edited acts as the procedure document for the base controller.
            get { return this.Model.CurrentReply.Value; }
        }

        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get { return _divApprovalArea; }
        }

        public override StringValueNode TaskApprovalModelKey
        {
            get { return this.Model.TaskApprovalModelKey; }
            // The setter copies only the incoming node's Value into the existing model node and
            // does not replace the node. A null argument throws NullReferenceException.
            set { this.Model.TaskApprovalModelKey.Value = value.Value; }
        }

        public override CustomList<MVCViewElement> PrintElements
        {

            get
            {

                // The list is rebuilt on every read. For each visible step, in step order, it
                // holds an anchor bar followed by that step's child elements.
                CustomList<MVCViewElement> elements = new CustomList<MVCViewElement>();

                foreach (MVCViewStep step in this._stpmStepManager.Steps)
                {
                    // Steps whose visibility is unset, null or false add nothing.
                    if (step.IsVisible.HasValue && step.IsVisible.Value.HasValue && step.IsVisible.Value.Value)
                    {
                        MVCViewAnchorBar anchorBar = new MVCViewAnchorBar((string)null);
                        anchorBar.Controller = this;
                        // For a step whose ClientId is "stpA", this gives a bar id of
                        // "ancbarstpA", an anchor id of "stpAAnchor" and an anchor name of "stpA".
                        // The step label supplies the bar's help text, the bar's title and the
                        // anchor's text.
                        anchorBar.Id = "ancbar" + step.ClientId;
                        anchorBar.CssClass = "AnchorContainer";
                        anchorBar.HelpText = new StringValueWrapper { Value = step.AssociatedLabel.Text.Value };
                        anchorBar.Title = new StringValueWrapper { Value = step.AssociatedLabel.Text.Value };

                        // The label's data-sentencecode attribute is passed to the anchor's
                        // constructor.
                        MVCViewAnchor anchor = new MVCViewAnchor(step.AssociatedLabel.Attributes["data-sentencecode"]);
                        anchor.Id = step.ClientId + "Anchor";
                        anchor.CssClass = "AnchorLabel";
                        anchor.Text = new StringValueWrapper { Value = step.AssociatedLabel.Text.Value };
                        anchor.Name = new StringValueWrapper { Value = step.ClientId };
                        anchorBar.Anchor = anchor;

                        elements.Add(anchorBar);

                        foreach (IMVCViewElement child in step.ChildElements)
                        {
                            // The cast throws InvalidCastException for a child that implements
                            // IMVCViewElement but does not derive from MVCViewElement.
                            elements.Add((MVCViewElement)child);
                        }
                    }
                }

                return elements;
            }
        }


        protected bool CanSubmit
        {
            get
            {
                if (!_canSubmit.HasValue)
                {
                    // ValidateIfCanSubmit runs only on the first read, and its result is reused
                    // after that.
                    this._canSubmit = this.ValidateIfCanSubmit();
                }
                return this._canSubmit.Value;
            }
        }

        protected bool HasSignedAll
        {
            get
            {
                if (!_hasSignedAll.HasValue)
                {
                    // ValidateIfHasSignedAll is evaluated lazily in the same way.
                    // GetToolBarSelectedItem reads it only for a PreSubmitted reply with a locked
                    // questionnaire.
                    this._hasSignedAll = this.ValidateIfHasSignedAll();
                }
                return this._hasSignedAll.Value;
            }
        }

        /// <summary>
        /// These properties expose the backing fields directly, with no copying or null handling.
        /// </summary>
        protected List<DocumentModel> CreatedPDFDOcuments { get => _createdPDFDocuments; set => _createdPDFDocuments = value; }
        protected Dictionary<string, string> DivisionToDocumentsMap { get => _divisionToDocumentsMap; set => _divisionToDocumentsMap = value; }

        public override void InitializeViewActions()
        {
            base.InitializeViewActions();
            // Both decimal-place nodes must be non-null and hold values. If either is missing, no
            // format action is added and only the base actions stay.
            if (base.Model.TotalsDecimalPlaces != null && base.Model.TotalsDecimalPlaces.HasValue &&
                base.Model.IntermediumDecimalPlaces != null && base.Model.IntermediumDecimalPlaces.HasValue)
            {

                SetProcedureFormatSettingsAction setFormat = new SetProcedureFormatSettingsAction();
                setFormat.Total = base.Model.TotalsDecimalPlaces.Value;
                setFormat.Intermedium = base.Model.IntermediumDecimalPlaces.Value;
                // The total and intermediate decimal places are sent to the client as one
                // JavaScript action.
                this.AddJavaScriptActionItem(setFormat);
            }
        }

        protected override void FillModel(InitProcedureReplyEditModelResponseMessage resp)
        {
            // The base fill runs first, so the flag set below overwrites whatever it left in
            // IsExportableToExcel.
            base.FillModel(resp);

            // Excel export is enabled only in the UpdateReply and ViewReply perspectives. Every
            // other perspective sets it to false explicitly.
            if (base.Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.UpdateReply || base.Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.ViewReply)
            {
                base.Model.IsExportableToExcel.Value = true;
            }
            else
            {
                base.Model.IsExportableToExcel.Value = false;
            }
        }

        void AddValidationErrorMessage(string message)
        {
            // The validation summary is bound to the reply node, which is then marked invalid. The
            // error message is added to that same node, so it shows in the summary.
            this.ValidationSummary.ValueNode = () => this.Model.CurrentReply;
            this.Model.CurrentReply.IsValid = false;
            this.Model.CurrentReply.AddValidationMessage(new MVCViewMessage { MessageType = MessageType.Error, Text = message });

        }



    }
}
