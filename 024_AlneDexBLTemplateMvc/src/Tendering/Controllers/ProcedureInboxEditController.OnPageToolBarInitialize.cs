/*
 * Adjusts the procedure inbox edit page's toolbar after the base setup, and decides which
 * assessment and bidders-list publication buttons are visible for the selected opening phase. The
 * toolbar override restyles publish buttons when the current step has actions; then, while the
 * current inbox is under decryption, it replaces the right-hand elements with at most the
 * retry-open-phase button. Both visibility helpers find the opening phase whose id equals the
 * model's selected phase id. They hide their buttons and placeholders first and re-enable them
 * only when that phase is in the Opened state. Assessment buttons apply to negotiation phases and
 * publication buttons to non-negotiation phases.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    /// <summary>
    /// Class that represents Procedure Inbox Edit Controller.
    /// </summary>
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        /// <see cref="ProcedureDocumentControllerBase{ProcedureInboxEditModel}.OnPageToolBarInitialize(MVCViewFolderWidget)"/>/>
        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            // The base call runs first so the right-hand elements already exist before they are
            // restyled or cleared below.
            base.OnPageToolBarInitialize(toolbar);

            // Restyling happens only when the current step has at least one action node and the
            // toolbar has right-hand elements.
            if (this.CurrentStep != null && this.CurrentStep.Actions.HasValue && this.CurrentStep.Actions.Value.ChildNodesCount > 0 && toolbar.RightElements.Count > 0)
            {
                foreach (var viewElement in toolbar.RightElements)
                {
                    if (viewElement is MVCViewButton)
                    {
                        var viewButton = (MVCViewButton)viewElement;

                        // Contains is a case-sensitive substring test, so any button whose id
                        // includes "Publish" anywhere gets the main style.
                        if (viewButton.Id.Contains("Publish"))
                        {
                            viewButton.CssClass = "btn btn-sm btn-main";
                        }
                    }
                }
            }

            // The flag is wrapped twice: the outer wrapper must hold a value, and the inner
            // nullable bool must be explicitly true, before the toolbar is replaced.
            if (base.Model.CurrentInbox.Value.UnderDecryptionProcess.HasValue)
            {
                var isUnderDecryptionProcess = base.Model.CurrentInbox.Value.UnderDecryptionProcess.Value;

                if (isUnderDecryptionProcess.HasValue && isUnderDecryptionProcess.Value)
                {
                    // Because this runs after the restyling loop, the decryption state wins and
                    // any restyled buttons are dropped from the toolbar.
                    toolbar.RightElements.Clear();

                    if (this._btnRetryOpenPhase is not null)
                    {
                        // The retry button is added only when its visibility wrapper holds true,
                        // so the toolbar can end up with no right-hand elements at all.
                        if (this._btnRetryOpenPhase.IsVisible.Value.Value)
                        {
                            toolbar.RightElements.Add(this._btnRetryOpenPhase);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handle Assessment buttons visibility
        /// </summary>
        private void HandleAssessmentButtonsVisibility()
        {
            // SingleOrDefault returns null when no phase matches the selected id and throws when
            // two phases share it.
            var openingPhase = base.Model.OpeningPhases.Value.SingleOrDefault(a => a.Value.Id.Value.Value == base.Model.SelectedPhaseId.Value.Value);

            // All four elements are hidden up front, so every early return below leaves them
            // hidden.
            this._btnOpenAssessment.IsVisible = BooleanValueWrapper.FALSE;
            this._tbToolBarPlaceHolderBtnOpenAssessment.IsVisible = BooleanValueWrapper.FALSE;
            this._btnFinishAssessment.IsVisible = BooleanValueWrapper.FALSE;
            this._tbToolBarPlaceHolderBtnFinishAssessment.IsVisible = BooleanValueWrapper.FALSE;

            // A missing phase, or an IsNegotiation value that is false or absent, ends the method,
            // so assessment buttons only ever appear for negotiation phases.
            if (openingPhase is null || openingPhase?.Value is null || openingPhase.Value.IsNegotiation?.Value is false or null)
            {
                return;
            }

            if (openingPhase.Value.BaseState.Value.Value == OpeningPhaseStateDataContract.Opened)
            {
                // When the assessment state is NotStarted, the finish pair is shown; any other
                // state shows the open pair instead.
                var isOpenAssessment = openingPhase.Value.AssessmentState.Value.Value == OpeningPhaseAssessmentStateDataContract.NotStarted;

                if (isOpenAssessment)
                {
                    this._btnFinishAssessment.IsVisible = BooleanValueWrapper.TRUE;
                    this._tbToolBarPlaceHolderBtnFinishAssessment.IsVisible = BooleanValueWrapper.TRUE;
                }
                else
                {
                    this._btnOpenAssessment.IsVisible = BooleanValueWrapper.TRUE;
                    this._tbToolBarPlaceHolderBtnOpenAssessment.IsVisible = BooleanValueWrapper.TRUE;
                }
            }
        }

        /// <summary>
        /// Handle Bidders Lists Publication buttons visibility
        /// </summary>
        private void HandlePublishBiddersListButtonsVisibility()
        {
            var openingPhase = base.Model.OpeningPhases.Value.SingleOrDefault(a => a.Value.Id.Value.Value == base.Model.SelectedPhaseId.Value.Value);

            // The same reset as for the assessment buttons: every early exit leaves both
            // publication pairs hidden.
            this._btnPublishBiddersList.IsVisible = BooleanValueWrapper.FALSE;
            this._tbToolBarPlaceHolderBtnPublishBiddersList.IsVisible = BooleanValueWrapper.FALSE;
            this._btnPublishBiddersRepliesList.IsVisible = BooleanValueWrapper.FALSE;
            this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.IsVisible = BooleanValueWrapper.FALSE;

            // Publication is skipped for negotiation phases. It is also skipped when the profile
            // unique name equals that exact string and the phase's request identifier equals the
            // model's current request identifier.
            if
                (
                    openingPhase is null
                    || openingPhase?.Value is null
                    || openingPhase.Value.IsNegotiation?.Value is true
                    || (this.Model.ProcurementProfileUniqueName.HasValue && this.Model.ProcurementProfileUniqueName.Value.Equals("CCE-19-Concurso_Meritos_Con_Lista_Corta_1Sobre") && openingPhase.Value.RequestUniqueIdentifier != null && openingPhase.Value.RequestUniqueIdentifier.Value != null && openingPhase.Value.RequestUniqueIdentifier.Value.Equals(this.Model.CurrentRequestUniqueIdentifier.Value))
                )
            {
                return;
            }

            if (openingPhase.Value.BaseState.Value.Value == OpeningPhaseStateDataContract.Opened)
            {
                // Actions are matched by node name against the enum member's name. Each button
                // then mirrors the action's Enabled flag, and a missing action leaves its button
                // hidden.
                var publicationBiddersListAction = this.CurrentStep.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.PublishBiddersList.ToString());

                if (publicationBiddersListAction != null)
                {
                    this._btnPublishBiddersList.IsVisible = BooleanValueWrapper.FromValue(publicationBiddersListAction.Value.Enabled.Value.Value);
                    this._tbToolBarPlaceHolderBtnPublishBiddersList.IsVisible = BooleanValueWrapper.FromValue(publicationBiddersListAction.Value.Enabled.Value.Value);
                }

                publicationBiddersListAction = null;
                // The variable is reused for the second lookup, which drives the replies-list pair
                // independently of the first result.
                publicationBiddersListAction = this.CurrentStep.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.PublishBiddersRepliesList.ToString());

                if (publicationBiddersListAction != null)
                {
                    this._btnPublishBiddersRepliesList.IsVisible = BooleanValueWrapper.FromValue(publicationBiddersListAction.Value.Enabled.Value.Value);
                    this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.IsVisible = BooleanValueWrapper.FromValue(publicationBiddersListAction.Value.Enabled.Value.Value);
                }
            }
        }
    }
}
