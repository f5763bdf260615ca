/*
 * Decides which countdown help texts and which replies section a buyer sees, by overriding three
 * generated initializers. Each override first runs its base initializer and then reads flags on
 * Model, either setting a span's Text or hiding the element by setting IsVisible to false. The
 * main and secondary texts use the same opening-phase test: opening not started, an opening time
 * present and that time still in the future. Every time check compares model dates with
 * DateTime.UtcNow.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        /// <summary>
        /// Sets or hides the main countdown help text. The first test only hides the span, so a
        /// later branch can still assign Text to a span that stays hidden.
        /// </summary>
        public override void InitializeCountdownHelpMainTextElement()
        {
            base.InitializeCountdownHelpMainTextElement();

            // Hides when the request is neither waiting for replies nor has a countdown date
            // defined in PPI, or the reply due date has passed, or the selected request's
            // BaseState is Accepted, Pending or Approved (or its State string is "Approved"), or
            // the request is canceled.
            if (!Model.IsWaitingForReplies.Value.Value && !Model.CountDownDateDefinedInPPI.Value.Value || (Model.DueDateForReceivingReplies.HasValue && DateTime.UtcNow > Model.DueDateForReceivingReplies.Value.Value) || (Model.SelectedRequest.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)Model.SelectedRequest.Value).BaseState.HasValue && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)Model.SelectedRequest.Value).BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.@Accepted || ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)Model.SelectedRequest.Value).BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.@Pending || ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)Model.SelectedRequest.Value).BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.@Approved || ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)Model.SelectedRequest.Value).State.Value == "Approved")) || (Model.IsCanceledRequest.HasValue && Model.IsCanceledRequest.Value.Value))
            {
                _spnCountdownHelpMainText.IsVisible = BooleanValueWrapper.FALSE;
            }

            // With a PPI-defined countdown date, the text from the base initializer is kept and no
            // message below is chosen.
            if (Model.CountDownDateDefinedInPPI.Value.Value)
            {
                return;
            }
            // While replies are still awaited, negotiation and non-negotiation requests each get
            // their own before-end message.
            if (Model.IsWaitingForReplies.Value.Value && !Model.IsNegotiationRequest.Value.Value)
            {
                _spnCountdownHelpMainText.Text = BusinessLineSentences.TenderingMessages.BuyerDossierCountDownHelpTextBeforeEnd;
            }
            else if (Model.IsWaitingForReplies.Value.Value && Model.IsNegotiationRequest.Value.Value)
            {
                _spnCountdownHelpMainText.Text = BusinessLineSentences.TenderingMessages.BuyerDossierNegotiationCountDownHelpTextBeforeEnd;
            }
            else if (!Model.IsWaitingForReplies.Value.Value && (!Model.RepliesList.HasValue || Model.RepliesList.HasValue && (Model.RepliesList.Value.Count(o => !((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierWorkAreaProposalListModelGenerated)o.Value).InEdition.Value.Value)) <= 0) && !Model.IsNegotiationRequest.Value.Value && !Model.IsEAuctionRequest.Value.Value)
            {
                // Reached when replies are closed, no reply has InEdition false (or there is no
                // replies list), and the request is neither a negotiation nor an e-auction.
                _spnCountdownHelpMainText.Text = BusinessLineSentences.TenderingMessages.BuyerDossierCountDownHelpTextAfterEnd;
            }
            else if (!Model.IsWaitingForReplies.Value.Value && Model.IsOpeningPhase.Value.Value)
            {
                // Only a future opening that has not started gets a time message. Every other
                // opening-phase case falls through to the hide below.
                if (!Model.IsOpening.Value.Value && Model.OpeningDateTime != null && Model.OpeningDateTime.HasValue)
                {
                    if (DateTime.UtcNow < Model.OpeningDateTime.Value.Value)
                    {
                        // The remaining time is shown in one unit only. For example, 1 day 3 hours
                        // 20 minutes gives hours = 1*24+3 = 27. 0 hours 45 minutes shows 45
                        // minutes. Under a minute shows seconds. Smaller remainders are dropped.
                        var deltaTime = Model.OpeningDateTime.Value.Value.Subtract(DateTime.UtcNow);
                        string time = string.Empty;
                        if (deltaTime.Days > 0 || deltaTime.Hours > 0)
                        {
                            var hours = deltaTime.Days * 24 + deltaTime.Hours;
                            time = hours + " " + BusinessLineSentences.TenderingMessages.BuyerDossierCountDownHelpeTextOpeningTimeHours.Value;
                        }
                        else if (deltaTime.Minutes > 0)
                        {
                            time = deltaTime.Minutes + " " + BusinessLineSentences.TenderingMessages.BuyerDossierCountDownHelpeTextOpeningTimeMinutes.Value;
                        }
                        else
                        {
                            time = deltaTime.Seconds + " " + BusinessLineSentences.TenderingMessages.BuyerDossierCountDownHelpeTextOpeningTimeSeconds.Value;
                        }

                        // The unit string is passed as the single argument to the opening-time
                        // format sentence.
                        _spnCountdownHelpMainText.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Format(BusinessLineSentences.TenderingMessages.BuyerDossierCountDownHelpeTextOpeningTime.Value, time));

                        // Returning here skips the hide that follows.
                        return;
                    }
                }
                // Opening already started, no opening time, or a time already past.
                _spnCountdownHelpMainText.IsVisible = BooleanValueWrapper.FALSE;
            }
            else
            {
                // Any state not matched above hides the main text.
                _spnCountdownHelpMainText.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        /// <summary>
        /// Sets or hides the secondary help text, which shows either the create hint or the local
        /// opening time.
        /// </summary>
        public override void InitializeCountdownHelpSecondaryTextElement()
        {
            base.InitializeCountdownHelpSecondaryTextElement();

            // Same closed-replies test as the main text's after-end branch, but gated on the
            // create-amendment action being available instead of on the request type.
            if (!Model.IsWaitingForReplies.Value.Value && (!Model.RepliesList.HasValue || Model.RepliesList.HasValue && (Model.RepliesList.Value.Count(o => !((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierWorkAreaProposalListModelGenerated)o.Value).InEdition.Value.Value)) <= 0) && Model.IsCreateAmendmentActionAvailable.Value.Value)
            {
                _spnCountdownHelpSecondaryText.Text = BusinessLineSentences.TenderingMessages.BuyerDossierCountDownHelpCreate;
            }
            else if (!Model.IsWaitingForReplies.Value.Value && Model.IsOpeningPhase.Value.Value)
            {
                if (!Model.IsOpening.Value.Value && Model.OpeningDateTime != null && Model.OpeningDateTime.HasValue)
                {
                    if (DateTime.UtcNow < Model.OpeningDateTime.Value.Value)
                    {
                        // The UTC opening time is converted to the model's time zone code using
                        // the current culture name, then rendered with ToString.
                        _spnCountdownHelpSecondaryText.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(DataFormatServiceBase.Instance.ConvertToTimeZone(Model.OpeningDateTime.Value.Value, MvcCultureHelper.Current.Name, Model.TimeZoneCode.Value).ToString());

                        return;
                    }
                }
                // Opening started, time missing or already past.
                _spnCountdownHelpSecondaryText.IsVisible = BooleanValueWrapper.FALSE;
            }
            else
            {
                _spnCountdownHelpSecondaryText.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        /// <summary>
        /// Shows the replies div only during request edition before a future opening. Outside
        /// request edition the base initializer's visibility is left as it was.
        /// </summary>
        public override void InitializeRepliesDivElement()
        {
            base.InitializeRepliesDivElement();

            if (Model.InRequestEdition.HasValue && Model.InRequestEdition.Value.Value)
            {
                // Unlike the countdown texts, this also needs the opening not to have completed
                // (IsOpened false).
                if (Model.IsOpeningPhase.Value.Value && !(Model.IsOpening.Value.Value || Model.IsOpened.Value.Value) && Model.OpeningDateTime != null && Model.OpeningDateTime.HasValue)
                {
                    if (DateTime.UtcNow < Model.OpeningDateTime.Value.Value)
                    {
                        // Canceled requests fall through to the hide.
                        if (!Model.IsCanceledRequest.Value.Value)
                        {
                            _divRepliesDiv.IsVisible = BooleanValueWrapper.TRUE;
                            return;
                        }
                    }
                }
                // Any failed condition while in request edition hides the div.
                _divRepliesDiv.IsVisible = BooleanValueWrapper.FALSE;
            }
        }
    }
}
