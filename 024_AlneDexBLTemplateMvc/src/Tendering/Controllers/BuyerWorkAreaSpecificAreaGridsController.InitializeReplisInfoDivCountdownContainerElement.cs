/*
 * Sets the visibility of the reply countdown, the open-envelopes wrapper and its button after each
 * base initializer has set its defaults. Each override calls the base method first, so anything
 * not set here keeps the base value. The choices depend on the model's phase flags, the selected
 * request's state, and how DateTime.UtcNow compares with the reply due date and the opening time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public partial class BuyerWorkAreaSpecificAreaGridsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        public override void InitializeReplisInfoDivCountdownContainerElement()
        {
            base.InitializeReplisInfoDivCountdownContainerElement();
            
            // Hides the countdown in any of these cases: nothing is pending (not waiting for
            // replies and no countdown date defined in PPI), the due date has strictly passed, the
            // request is APPLIED, APPROVED or DENIED (or its State text is "Approved", which is
            // only checked when BaseState has a value), or the request is canceled.
            if((Model.IsWaitingForReplies.Value == false
                && Model.CountDownDateDefinedInPPI.Value == false)
                || (Model.DueDateForReceivingReplies.HasValue && System.DateTime.UtcNow > Model.DueDateForReceivingReplies.Value.Value)
                || (Model.SelectedRequest.HasValue && Model.SelectedRequest.Value.BaseState.HasValue && (Model.SelectedRequest.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.APPLIED
                                                        || Model.SelectedRequest.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.APPROVED 
                                                        || Model.SelectedRequest.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.DENIED
                                                        || Model.SelectedRequest.Value.State.Value == "Approved"))
                || (Model.IsCanceledRequest.HasValue && Model.IsCanceledRequest.Value.Value == true))
            {            
                _divReplisInfoDivDivCountdownContainer.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        public override void InitializeOpenEnvelopesDivElement()
        {
            base.InitializeOpenEnvelopesDivElement();

            // Every branch below sets IsVisible, so the base visibility never survives this
            // method.
            if (Model.IsCanceledRequest.HasValue && Model.IsCanceledRequest.Value.Value == true || 
                Model.AllowReplies.Value == false)
            {
                _divOpenEnvelopesDivWrapper.IsVisible = BooleanValueWrapper.FALSE;
            }
            else
            {
                if (Model.IsOpeningPhase.Value == true)
                {
                    if((Model.IsOpened.Value == false || Model.IsOpening.Value == true) && 
                        Model.IsWaitingForReplies.Value == false)
                    {
                        // Uses >= while the countdown hides only on >. With a due date of 12:00:00
                        // and a current time of 12:00:00, the wrapper and the countdown both show.
                        if(Model.DueDateForReceivingReplies != null && Model.DueDateForReceivingReplies.HasValue && System.DateTime.UtcNow >= Model.DueDateForReceivingReplies.Value.Value)
                        {
                            _divOpenEnvelopesDivWrapper.IsVisible = BooleanValueWrapper.TRUE;
                        }
                        else
                        {
                            _divOpenEnvelopesDivWrapper.IsVisible = BooleanValueWrapper.FALSE;
                        }
                    }
                    else
                    {
                        _divOpenEnvelopesDivWrapper.IsVisible = BooleanValueWrapper.FALSE;
                    }
                }
                else
                {
                    _divOpenEnvelopesDivWrapper.IsVisible = BooleanValueWrapper.FALSE;
                }
            }
        }

        public override void InitializeOpenEnvelopesDivButtonElement()
        {
            base.InitializeOpenEnvelopesDivButtonElement();

            if (Model.IsOpeningPhase.Value == true)
            {
                // If the envelopes are opened, opening has finished and the opening time has
                // passed, the button keeps its base state. It is only disabled when a reply is
                // still in edition and the request is not DRAFT. The return skips the final hide
                // either way.
                if (Model.IsOpened.Value == true && Model.IsOpening.Value == false)
                {
                    if (Model.OpeningDateTime != null && Model.OpeningDateTime.HasValue && System.DateTime.UtcNow > Model.OpeningDateTime.Value.Value)
                    {
                        if (Model.RepliesList.HasValue && Model.RepliesList.Value.Count(o => o.Value.InEdition.Value == true) > 0 && Model.SelectedRequest.Value.BaseState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.DRAFT)
                        {
                            _btnOpenEnvelopesDivButton.IsEnabled = false;
                            _btnOpenEnvelopesDivButton.CssClass = "buttonQuestionnaireDisabled DisabledIcon";
                        }

                        return;
                    }
                }
            }

            if (Model.IsOpeningPhase.Value == true)
            {
                // Evaluated as (opened and not opening) or opening. Before the opening time, the
                // button stays visible but disabled.
                if (Model.IsOpened.Value == true && Model.IsOpening.Value == false || Model.IsOpening.Value == true)
                {
                    if (Model.OpeningDateTime != null && Model.OpeningDateTime.HasValue && System.DateTime.UtcNow < Model.OpeningDateTime.Value.Value)
                    {
                        _btnOpenEnvelopesDivButton.IsEnabled = false;
                        _btnOpenEnvelopesDivButton.CssClass = "buttonQuestionnaireDisabled DisabledIcon";
                        return;
                    }
                }
            }

            // Reached outside the opening phase, when the opening time is null, or when UtcNow
            // equals OpeningDateTime exactly, because neither strict comparison above matches that
            // case.
            _btnOpenEnvelopesDivButton.IsVisible = BooleanValueWrapper.FALSE;
        }
    }
}
