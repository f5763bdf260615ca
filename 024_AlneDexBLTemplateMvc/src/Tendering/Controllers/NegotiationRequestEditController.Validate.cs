/*
 * Checks the negotiation request held in the controller's Model and returns whether it may
 * proceed, reporting problems as user messages. The opening-phase assessment state comes from the
 * marketplace tendering service, the auction, date, invitation and round rules come from Model
 * alone, and the questionnaire is checked by the BLTemplate tendering service. Each check that
 * fails adds one message and returns false at once. The exception is the questionnaire check,
 * which adds every error it receives before returning. The optional target state decides whether
 * the past-date and questionnaire checks run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Services;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewStates;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using AlneDex.BLTemplate.Mvc.Helpers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.BI.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Net.Http;

using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.User.Models;
using AlneDex.Mvc.Helpers;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Models;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Web;
using System.Xml.Xsl;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewStates;
using AlneDex.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.BLTemplate.Services.Contracts.Procurement;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;

# pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Controller NegotiationRequestEditController
    /// </summary>
    public partial class NegotiationRequestEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.NegotiationRequestEditControllerGenerated {
        
        /// <summary>
        /// Returns true only when every check passes, so the order of the checks decides which
        /// message the user sees. A null baseStateToChangeTo differs from InProgress, so a call
        /// with no argument runs the past-date and questionnaire checks. A call with InProgress
        /// skips both of them.
        /// </summary>
        private bool Validate(NegotiationRequestStateDataContract? baseStateToChangeTo = null)
        {
            // InProgress is the default, so when the service returns no usable opening phase, the
            // NotStarted check below does not block.
            OpeningPhaseAssessmentStateDataContract openingPhaseAssessmentStateDataContract = OpeningPhaseAssessmentStateDataContract.InProgress;
            // The using block disposes the marketplace client once the opening phases have been
            // read.
            using(AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                CustomListDataContract<OpeningPhaseDataContract> queryResult = new CustomListDataContract<OpeningPhaseDataContract>();
                GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage getOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage(CurrentUserContext);
                // Phases are looked up by the procedure request's unique identifier, not by the
                // negotiation request's own Id.
                getOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage.RequestIdentifier = Model.CurrentNegotiationRequest.Value.ProcedureRequestUniqueIdentifier.Value;
                GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage getOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage();
                getOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage = tenderingServiceClient.GetOpenedOpeningPhasesByRequestIdentifierWithNolock(getOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage);
                // A null response, or an empty QueryResult, leaves the state at its InProgress
                // default.
                if(getOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage != null)
                {
                    queryResult = getOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage.QueryResult;
                    if(queryResult != null && queryResult.Count > 0)
                    {
                        // Only completed phases that have an effective opening time are kept,
                        // because the ordering below sorts on that time.
                        IEnumerable<OpeningPhaseDataContract> openedOpeningPhases = queryResult.Items.Where(o => o.BaseState == OpeningPhaseStateDataContract.Completed && o.EffectiveOpeningDateTime != null);
                        if(openedOpeningPhases != null && openedOpeningPhases.Count() > 0)
                        {
                            // Only non-negotiation openings count here, and the one with the
                            // latest effective opening time decides. If every completed opening is
                            // a negotiation, the state stays InProgress.
                            // AssessmentState.Value is read without a null check.
                            OpeningPhaseDataContract openingPhase = openedOpeningPhases.Where(o=> o.IsNegotiation == null || o.IsNegotiation == false).ToList().OrderBy(i => i.EffectiveOpeningDateTime).LastOrDefault();
                            if(openingPhase != null)
                            {
                                // Enum.Parse converts by member name. The AssessmentState value
                                // must have a matching name in
                                // OpeningPhaseAssessmentStateDataContract, or Enum.Parse throws
                                // ArgumentException.
                                openingPhaseAssessmentStateDataContract = (OpeningPhaseAssessmentStateDataContract)Enum.Parse(typeof(OpeningPhaseAssessmentStateDataContract),openingPhase.AssessmentState.Value.ToString());
                            }
                        }
                    }
                }
            }
            // A latest non-negotiation opening whose assessment has not started blocks the request
            // until that assessment is finished.
            if (openingPhaseAssessmentStateDataContract == OpeningPhaseAssessmentStateDataContract.NotStarted)
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.FinishAssessmentAwardValidation.Value);
                return false;
            }
            // Runs only when auctions are allowed and all four limits are present. It fails if the
            // minimum percentage is below MinProcedureValue, if the maximum is above
            // MaxProcedureValue, or if the maximum is below the minimum. For example, with limits
            // 10 and 50, a minimum of 5 fails, a pair of 20 and 15 fails, and 20 and 40 passes.
            if(Model.CurrentRequest.Value.AllowAuction != null && Model.CurrentRequest.Value.AllowAuction.Value != null && Model.CurrentRequest.Value.AllowAuction.Value.Value && Model.Auction.Value.MinimumPercentage != null && Model.Auction.Value.MinimumPercentage.Value != null && Model.MinProcedureValue != null && Model.MinProcedureValue.Value != null && Model.Auction.Value.MaximumPercentage != null && Model.Auction.Value.MaximumPercentage.Value != null && Model.MaxProcedureValue != null && Model.MaxProcedureValue.Value != null && (Model.Auction.Value.MinimumPercentage.Value < Model.MinProcedureValue.Value.Value || Model.Auction.Value.MaximumPercentage.Value > Model.MaxProcedureValue.Value.Value || Model.Auction.Value.MaximumPercentage.Value < Model.Auction.Value.MinimumPercentage.Value))
            {
                this.Messages.Add(new MVCViewMessage(){Text = BusinessLineSentences.TenderingMessages.ValidateAuctionPercentageLimitValues.Value, MessageType = MessageType.Warning});
                return false;
            }
            // The start must be strictly before the end. Equal start and end dates are rejected
            // because CompareTo returns 0. The check is skipped when either date is empty.
            if(Model.CurrentNegotiationRequest.Value.NegotiationStartDate.Value != null && Model.CurrentNegotiationRequest.Value.NegotiationEndDate.Value != null && Model.CurrentNegotiationRequest.Value.NegotiationStartDate.Value.Value.CompareTo(Model.CurrentNegotiationRequest.Value.NegotiationEndDate.Value.Value) >= 0)
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.NegotiationRequestEditSaveEndDateValidation.Value);
                return false;
            }
            // Replies may open at the end date or later but not before it. An opening equal to the
            // end date passes, since only a negative CompareTo fails.
            if(Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate.Value != null && Model.CurrentNegotiationRequest.Value.NegotiationEndDate.Value != null && Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate.Value.Value.CompareTo(Model.CurrentNegotiationRequest.Value.NegotiationEndDate.Value.Value) < 0)
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.NegotiationRequestEditSaveOpeningDateValidation.Value);
                return false;
            }
            // At least one invited party id node is required. A missing Invitations value, a
            // missing id list or an empty id list all give the same warning.
            if(!Model.CurrentNegotiationRequest.Value.Invitations.HasValue || !Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.HasValue || !Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.HasChildNodes)
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.NegotiationRequestEditSaveNoBids.Value);
                return false;
            }
            // These two checks compare against DateTime.UtcNow. A stored date equal to the current
            // instant counts as past, because <= 0 fails.
            if(baseStateToChangeTo != NegotiationRequestStateDataContract.InProgress)
            {
                if(Model.CurrentNegotiationRequest.Value.NegotiationEndDate.Value.Value.CompareTo(DateTime.UtcNow) <= 0)
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.NegotiationRoundEndDateCantBeDefinedInThePast.Value);
                    return false;
                }
                if(Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate.Value.Value.CompareTo(DateTime.UtcNow) <= 0)
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.NegotiationRepliesOpeningDateCantBeDefinedInThePast.Value);
                    return false;
                }
            }
            // The round-date and invited-count rules apply only to the BrakeForRounds type. An
            // empty Type skips them.
            if(Model.CurrentNegotiationRequest.Value.Type.Value != null && Model.CurrentNegotiationRequest.Value.Type.Value == NegotiationRequestTypeDataContract.BrakeForRounds)
            {
                // validRoundDates is called here, and a false result ends validation with an
                // Error-type message rather than a Warning.
                if(!validRoundDates())
                {
                    this.Messages.Add(new MVCViewMessage(){Text = BusinessLineSentences.TenderingMessages.RoundDatesAreInvalid.Value, MessageType = MessageType.Error});
                    return false;
                }
                // Every bid counts as an available reply, and bids whose IsSelected flag is true
                // also count as selected. The two totals drive the comparisons with
                // NumberInvitedCompanies below.
                long quantitySelected = 0;
                long quantityRepliesAvailable = 0;
                foreach (var selected in Model.Bids.Value)
                {
                    quantityRepliesAvailable++;
                    if(selected.Value.IsSelected.Value.Value)
                    {
                        quantitySelected++;
                    }
                }
                if(Model.NumberInvitedCompanies != null && Model.NumberInvitedCompanies.HasValue)
                {
                    // Selecting more bids than NumberInvitedCompanies fails. For example, 2
                    // invited with 3 selected is rejected.
                    if(Model.NumberInvitedCompanies.Value.Value < quantitySelected)
                    {
                        this.Messages.Add(new MVCViewMessage(){Text = BusinessLineSentences.TenderingMessages.TheNumberOfInvitedCompaniesCannotBeBiggerThanPreviouslyDefined.Value, MessageType = MessageType.Error});
                        return false;
                    }
                    // Selecting fewer bids than NumberInvitedCompanies fails only while unselected
                    // bids remain. With 5 bids, 4 invited and 3 selected, the check rejects. With
                    // 3 bids, all 3 selected and 4 invited, it passes, because there is nothing
                    // left to select.
                    if(Model.NumberInvitedCompanies.Value.Value > quantitySelected && Model.NumberInvitedCompanies.Value != null && quantitySelected < quantityRepliesAvailable)
                    {
                        this.Messages.Add(new MVCViewMessage(){Text = BusinessLineSentences.TenderingMessages.TheNumberOfInviteesCannotBeLessThanPreviouslyDefined.Value, MessageType = MessageType.Error});
                        return false;
                    }
                }
            }
            // The questionnaire check runs for the same targets as the past-date checks, so that
            // is any target other than InProgress, including null.
            if(baseStateToChangeTo != NegotiationRequestStateDataContract.InProgress)
            {
                ValidateNegotiationRequestQuestionnaireResponseMessage validationResponse =  null;
                // This client is a different TenderingServiceClient from the marketplace one
                // above. It is disposed in the finally block so that a throwing call still
                // releases it.
                AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient ServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient();
                try
                {
                    ValidateNegotiationRequestQuestionnaireRequestMessage requestMessage = new ValidateNegotiationRequestQuestionnaireRequestMessage(CurrentUserContext);
                    // The service receives the negotiation request's Id, which is read with
                    // .Value.Value and so must be present when this point is reached.
                    requestMessage.NegotiationRequestId = Model.CurrentNegotiationRequest.Value.Id.Value.Value;
                    validationResponse = ServiceClient.ValidateNegotiationRequestQuestionnaire(requestMessage);
                }
                finally
                {
                    if (ServiceClient != null) ((IDisposable)ServiceClient).Dispose();
                }
                // A null response is treated as valid. Only an explicit IsValid of false blocks
                // the request.
                if (validationResponse != null && validationResponse.IsValid == false)
                {
                    // Every error message is added before the method returns false, unlike the
                    // earlier checks, which stop at their first failure.
                    foreach (string errorMessage in validationResponse.ErrorMessages.Items)
                    {
                        // The field label is translated from the questionnaire step's screen code,
                        // and "Questionnaire" is the fallback default, so each error reads as
                        // "label - message".
                        var sentWrap = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpQuestionnaireStep",
                            ScopeCode = SentenceTypeDataContract.FieldLabel,
                            DefaultValue = new StringValueWrapper("Questionnaire")
                        };
                        String errorMessageWithField = sentWrap.Value + " - " + errorMessage;
                        // These errors go through AddValidationErrorMessage, a different method
                        // from the AddMessageToPanel and Messages.Add calls used by the other
                        // checks.
                        AddValidationErrorMessage(errorMessageWithField);
                    }
                    return false;
                }

            }
            // Reached only when no check above returned false.
            return true;
        }
    }
}
