/*
 * Adjusts the generated procedure inbox edit controller: which toolbar actions are visible, how
 * envelope value boxes and lot assessment selectors are set up, how phase labels are found, and
 * what happens when a non-compliance is added. ShowHideActions lets the base set visibility, then
 * hides the publish-replies and bids-assessment buttons and their placeholders when the procedure
 * has no replies or the selected phase has no inbox envelopes. OnNonComplianceAddedInternal
 * rebuilds the envelope and phase and sends the edited non-compliance to the tendering service. It
 * then renders a count span, a separator and an add-note link through the writer from
 * CreateHtmlTextWriter and returns an EmptyResult.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    using AlneDex.Mvc.Marketplace.Tendering.Models;

    using AlneDex.Services.Marketplace.Contracts.Tendering;

    
    using System.Collections.Generic;
    
    using System.Globalization;
    
    
    
    
    using System.Web;
    
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Helpers;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using Fenlalio.CommonLibrary.MvcLib.ModelMetadata.Filters;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueSelectors;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateLibrary;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateLibrary.Enumerations;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueProviders;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.VariableValueModifiers;

    /// <summary>
    /// The ProcedureInboxEditController.
    /// </summary>
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        /// <summary>
        /// The ShowHideActions.
        /// </summary>
        protected override void ShowHideActions()
        {
            // The base runs first so the hiding below overrides whatever visibility it set; when
            // nothing here applies, the base settings stay.
            base.ShowHideActions();
            // A HasReplies value of null counts as false, so the four elements are hidden and the
            // method returns before any phase check.
            if (base.Model.HasReplies.Value.GetValueOrDefault(false) == false)
            {
                this._btnPublishBiddersRepliesList.IsVisible = BooleanValueWrapper.FALSE;
                this._btnBidsAssessment.IsVisible = BooleanValueWrapper.FALSE;
                this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.IsVisible = BooleanValueWrapper.FALSE;
                this._tbToolBarPlaceHolderBtnBidsAssessment.IsVisible = BooleanValueWrapper.FALSE;

                return;
            }

            // With no opening phases, nothing more is hidden and the buttons keep the visibility
            // from the base.
            if (base.Model.OpeningPhases.HasValue)
            {
                if (base.Model.SelectedPhaseId.HasValue)
                {
                    NodeBase<OpeningPhaseModelValueNode> p = base.Model.OpeningPhases.Value;
                    // Exists is true only for a phase whose Id matches SelectedPhaseId and that
                    // holds at least one inbox envelope; for example, selected phase 5 present
                    // with 0 envelopes gives false and hides the buttons.
                    if (p.Exists((OpeningPhaseModelValueNode e) => e.Value.Id.Value == base.Model.SelectedPhaseId.Value && e.Value.InboxEnvelopes.ChildNodesCount > 0) == false)
                    {
                        this._btnPublishBiddersRepliesList.IsVisible = BooleanValueWrapper.FALSE;
                        this._btnBidsAssessment.IsVisible = BooleanValueWrapper.FALSE;
                        this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.IsVisible = BooleanValueWrapper.FALSE;
                        this._tbToolBarPlaceHolderBtnBidsAssessment.IsVisible = BooleanValueWrapper.FALSE;

                        return;
                    }
                }
                else
                {
                    // Phases exist but none is selected, so the actions are hidden here too; no
                    // return is needed because this is the method's last step.
                    this._btnPublishBiddersRepliesList.IsVisible = BooleanValueWrapper.FALSE;
                    this._btnBidsAssessment.IsVisible = BooleanValueWrapper.FALSE;
                    this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList.IsVisible = BooleanValueWrapper.FALSE;
                    this._tbToolBarPlaceHolderBtnBidsAssessment.IsVisible = BooleanValueWrapper.FALSE;
                }
            }
        }


        /// <summary>
        /// The InitializeEnvelopeValueValueElement.
        /// </summary>
        /// <param name="parent">The parent<see cref="MVCViewElement"/>.</param>
        /// <param name="envelopesItem">The envelopesItem<see cref="InboxEnvelopeModelValueNode"/>.</param>
        /// <param name="rowIdxEnvelopes">The rowIdxEnvelopes<see cref="int"/>.</param>
        /// <param name="item">The item<see cref="OpeningPhaseModelValueNode"/>.</param>
        /// <param name="rowIdxOpeningPhases">The rowIdxOpeningPhases<see cref="int"/>.</param>
        /// <returns>The <see cref="MvcViewCurrencyBox"/>.</returns>
        public override MvcViewCurrencyBox InitializeEnvelopeValueValueElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The base builds the currency box; it is then made read-only whether or not decimal
            // places are set.
            MvcViewCurrencyBox al = base.InitializeEnvelopeValueValueElement(parent, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);

            al.IsReadOnly = true;

            // Formatting changes only when the model carries a number of decimal places and the
            // box holds a value.
            if(base.Model.TotalDecimalPlaces != null)
            {
                if(base.Model.TotalDecimalPlaces.Value != null && al != null && al.Value != null && al.Value.Value != null)
                {
                    decimal v = 0;

                    // The value goes through a current-culture string and back so it becomes a
                    // plain DecimalValueNode. If parsing fails, the value and DecimalDigits stay
                    // as the base set them.
                    if(decimal.TryParse(al.Value.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out v))
                    {
                        // DecimalDigits is set only when parsing succeeds, so the digit count and
                        // the new value change together; the model value is narrowed to short.
                        al.DecimalDigits = new ShortValueWrapper((short) base.Model.TotalDecimalPlaces.Value.Value);

                        al.Value = new DecimalValueNode(v);
                    }

                    return al;
                }
            }

            return al;
        }


        /// <summary>
        /// The InitializeAssessmentStateElement.
        /// </summary>
        /// <param name="lotStateColumn">The lotStateColumn<see cref="MVCViewElement"/>.</param>
        /// <param name="replyAnalysisLotsGridItem">The replyAnalysisLotsGridItem<see cref="LotModelValueNode"/>.</param>
        /// <param name="rowIdxReplyAnalysisLotsGrid">The rowIdxReplyAnalysisLotsGrid<see cref="int"/>.</param>
        /// <param name="envelopesItem">The envelopesItem<see cref="InboxEnvelopeModelValueNode"/>.</param>
        /// <param name="rowIdxEnvelopes">The rowIdxEnvelopes<see cref="int"/>.</param>
        /// <param name="item">The item<see cref="OpeningPhaseModelValueNode"/>.</param>
        /// <param name="rowIdxOpeningPhases">The rowIdxOpeningPhases<see cref="int"/>.</param>
        /// <returns>The <see cref="MVCViewSelect"/>.</returns>
        public override MVCViewSelect InitializeAssessmentStateElement(MVCViewElement lotStateColumn, LotModelValueNode replyAnalysisLotsGridItem, int rowIdxReplyAnalysisLotsGrid, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The base decides whether the selector starts enabled.
            MVCViewSelect v = base.InitializeAssessmentStateElement(lotStateColumn, replyAnalysisLotsGridItem, rowIdxReplyAnalysisLotsGrid, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);

            // This step can only disable the selector; one the base left disabled stays disabled.
            if(v.IsEnabled)
            {
                // Disabled when the lot was last changed in a phase with a lower id than this
                // envelope's phase and is already Assessed; for example, 3 < 4 with Assessed
                // disables it, while 4 < 4 or any other state leaves it enabled, and with either
                // id null the lifted comparison is false, so it stays enabled.
                v.IsEnabled = !(replyAnalysisLotsGridItem.Value.LastChangedInPhaseId.Value < envelopesItem.Value.OpeningPhaseInboxEnvelopesId.Value && replyAnalysisLotsGridItem.Value.LotAssessmentState.Value.Value == LotAssessmentStateEnumDataContract.Assessed);
            }

            return v;
        }


        /// <summary>
        /// The TranslateEnvelopePhaseNameLabel.
        /// </summary>
        /// <param name="arg0">The arg0<see cref="object"/>.</param>
        /// <returns>The <see cref="StringValueWrapper"/>.</returns>
        protected override StringValueWrapper TranslateEnvelopePhaseNameLabel(object arg0)
        {
            // arg0 must be an OpeningPhaseModelValueNode, or the cast throws InvalidCastException.
            OpeningPhaseModelValueNode phase = (OpeningPhaseModelValueNode)arg0;

            // The label is looked up in PhaseNameLabels by the phase's Id.
            return base.Model.PhaseNameLabels[phase.Value.Id.Value.Value];
        }

        /// <summary>
        /// The TranslateEnvelopePhaseNameLabel2.
        /// </summary>
        /// <param name="arg0">The arg0<see cref="object"/>.</param>
        /// <returns>The <see cref="StringValueWrapper"/>.</returns>
        protected override StringValueWrapper TranslateEnvelopePhaseNameLabel2(object arg0)
        {
            // Same lookup as TranslateEnvelopePhaseNameLabel, for the second phase-name label.
            OpeningPhaseModelValueNode phase = (OpeningPhaseModelValueNode)arg0;

            return base.Model.PhaseNameLabels[phase.Value.Id.Value.Value];
        }

        /// <summary>
        /// The OnNonComplianceAddedInternal.
        /// </summary>
        /// <returns>The <see cref="ActionResult"/>.</returns>
        protected override ActionResult OnNonComplianceAddedInternal()
        {
            InboxEnvelopeModelValueNode envelope = this.RecreateEnvelope();

            OpeningPhaseModelValueNode phase = this.RecreatePhase();

            // The envelope's non-compliance list is replaced by a new list, so it ends up holding
            // only the one being edited.
            envelope.Value.NonCompliances.Value = new NodeBase<InboxEnvelopeNonComplianceModelValueNode>();

            envelope.Value.NonCompliances.Value.AddChildNode(new InboxEnvelopeNonComplianceModelValueNode(base.Model.NonComplianceInEdition.Value));

            // The service is called only when a non-compliance is in edition.
            if(base.Model.NonComplianceInEdition.HasValue)
            {
                // The using block disposes the client once the update call returns.
                using(TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The current user context is passed as the request caller.
                    Services.Contracts.Tendering.UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessage request = new Services.Contracts.Tendering.UpdateAwardQualificationItemNotesAndNonCompliancesRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller) this.CurrentUserContext);
                    // The edited model is turned into the service contract shape by the adapter
                    // before sending.
                    request.NonComplianceAdded = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.NonComplianceInEdition.Value);

                    Services.Contracts.Tendering.UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessage ML = client.UpdateAwardQualificationItemNotesAndNonCompliances(request);
                }

            }

            // The count is read before ClearChildNodes, so the span shows how many entries there
            // were; for example, 3 child nodes give the text "3".
            int checker = base.Model.AllNonCompliances.Value.ChildNodesCount;

            base.Model.AllNonCompliances.ClearChildNodes();

            // The phase index and SelectedEnvelopeIndex are the row indices passed to all three
            // initializers below.
            var phaseIndex = this.GetPhaseIndex(phase.Value.Id.Value.Value);

            // A null parent is passed because each element is rendered on its own, outside a page
            // layout.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewInitialize1Step7 = this.InitializeNonCompliancesNumberElement(null, envelope, base.Model.SelectedEnvelopeIndex.Value.Value, phase, phaseIndex);

            viewInitialize1Step7.Text = new StringValueWrapper(checker.ToString());

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewInitialize2Step7 = this.InitializeHistorySeperatorElement(null, envelope, base.Model.SelectedEnvelopeIndex.Value.Value, phase, phaseIndex);

            // The separator and the add-note link are forced visible whatever their initializers
            // set.
            viewInitialize2Step7.IsVisible = new BooleanValueWrapper(true);

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink viewInitialize3Step7 = this.InitializeAddNote1P3GenElement(null, envelope, base.Model.SelectedEnvelopeIndex.Value.Value, phase, phaseIndex);

            viewInitialize3Step7.IsVisible = new BooleanValueWrapper(true);

            // The elements are written in this order and the writer is disposed once all three are
            // rendered.
            using(System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                viewInitialize1Step7.Render(writer);
                viewInitialize2Step7.Render(writer);
                viewInitialize3Step7.Render(writer);
            }

            // An EmptyResult is returned, so no view is rendered after the markup written above.
            return new EmptyResult();
        }
    }
}
