/*
 * Serves the partial updates of the procedure edit form: each handler updates the shared Model or
 * re-initializes view elements, renders those elements through a writer from CreateHtmlTextWriter,
 * and returns an EmptyResult. SuggestDatesInternal sends the current schedule to the tendering
 * service, writes the suggested dates back into the schedule tree, redraws and highlights each
 * changed row, and posts an alert listing the items the service reports. The other handlers re-run
 * the show/hide logic and redraw only the rows, tables or field sets tied to the setting that
 * changed. AllowAuctionChangedInternal also replaces the auction settings with defaults when
 * auctions are not enabled.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {

        /// <summary>
        /// Asks the service for suggested schedule dates based on the profile, the document and the
        /// dates currently entered, then redraws only the rows whose date changed.
        /// </summary>
        protected override ActionResult SuggestDatesInternal(FormCollection frmData)
        {
            GetSuggestedDatesRequestMessage request = new GetSuggestedDatesRequestMessage(CurrentUserContext);
            // These chained Value accesses assume the profile name, profile version, current
            // request and its document name are already set in the Model.
            request.ProcedureProfileName = Model.ProcedureProfileUniqueName.Value;
            request.ProcedureProfileVersion = Model.ProcedureProfileVersion.Value.Value;
            request.DocUniqueName = Model.CurrentRequest.Value.ProfileDocUniqueName.Value;
            // Converts the schedule tree of the current request into the contract form the service
            // expects.
            request.CurrentDates = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRequest.Value.Schedule.Value);

            GetSuggestedDatesResponseMessage response;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                response = client.GetSuggestedDates(request);
            }
            // If the response is null, nothing is rendered and the action still returns an empty
            // result.
            if(response != null)
            {
                if (response.CalculatedDates != null && response.CalculatedDates.Count > 0)
                {
                    foreach (var changedDate in response.CalculatedDates.Items)
                    {
                        // First throws if no schedule node has the Id returned by the service, so
                        // every calculated date must match an existing node.
                        RequestDateModelValueNode nodeToChange = Model.CurrentRequest.Value.Schedule.Value.ChildNodes.First(o => o.Value.Id.Value.Value == changedDate.Id);
                        // A date counts as changed when the node has no date yet or its date
                        // differs, so identical suggestions are neither redrawn nor highlighted.
                        bool timeChanged = nodeToChange.Value.SelectedDateTime.Value.HasValue == false || nodeToChange.Value.SelectedDateTime.Value.Value != changedDate.SelectedDateTime.Value;
                        if (timeChanged)
                        {
                            // The Model is updated before the element is rebuilt, so the redrawn
                            // row shows the new date.
                            nodeToChange.Value.SelectedDateTime.Value = changedDate.SelectedDateTime.Value;
                            var element = InitializeScheduleItemElement(null, nodeToChange);
                            // Appending the class keeps the element's existing classes and marks
                            // the changed row.
                            element.CssClass = element.CssClass + " WarningBackground";

                            // Each changed row gets its own writer and is rendered separately, one
                            // after another.
                            using(var w = CreateHtmlTextWriter())
                            {
                                element.Render(w);
                            }
                        }
                    }
                }
                if (response.Messages != null && response.Messages.Count > 0)
                {
                    // Builds one alert from the translated sentence followed by the reported
                    // items: a space comes before the first item and commas before the rest, so a
                    // sentence S with items A and B gives "S A, B".
                    string content = TranslatorManager.GetSentenceValue(BusinessLineSentences.TenderingMessages.DatesMissingForAutomaticEvaluation.Value, SentenceTypeDataContract.TechnicalMessageOrAlert, BusinessLineSentences.TenderingMessages.DatesMissingForAutomaticEvaluation.DefaultValue.Value);
                    string delimiter = " ";
                    foreach (var item in response.Messages.Items)
                    {
                        content = content + delimiter + item;
                        delimiter = ", ";
                    }
                    AddMessageToPanel(MessageType.Alert, content);
                }
            }
            
            return new EmptyResult();
        }

        /// <summary>
        /// Property visibility is applied before the three field sets are rebuilt and region
        /// visibility after, and then all three are rendered in one response.
        /// </summary>
        protected override ActionResult EditAdvancedSettingsChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            var stepsMetaDataModel = ConvertStepsMetaDataModel(Model.StepsMetaDataModel);

            ContextShowHideProperties(stepsMetaDataModel);
            InitializeRequestConfigurationsElement();
            InitializeBiddingRulesElement();
            InitializeCommunicationSettingsElement();
            ContextShowHideRegions(stepsMetaDataModel);

            using (var w = CreateHtmlTextWriter())
            {
                _fdsRequestConfigurations.Render(w);
                _fdsBiddingRules.Render(w);
                _fdsCommunicationSettings.Render(w);
            }
            return new EmptyResult();
        }

        protected override ActionResult RequireSubmissionOfSamplesChangedInternal(FormCollection frmData)
        {
            // Both rows tied to the sample setting are rebuilt and written together.
            InitializeWhenWillSampleSubmissionBeRequiredRowElement();
            InitializeSampleSubmissionNotesRowElement();
            using (var w = CreateHtmlTextWriter())
            {
                this.WriteRow(w, _trWhenWillSampleSubmissionBeRequiredRow);
                this.WriteRow(w, _trSampleSubmissionNotesRow);
            }
            return new EmptyResult();
        }

        protected override ActionResult OpeningOfProposalsIsAPublicEventChangedInternal(FormCollection frmData)
        {
            InitializeOpeningProposalsEventNotesRowElement();

            using (var w = CreateHtmlTextWriter())
            {
                this.WriteRow(w, _trOpeningProposalsEventNotesRow);
            }
            return new EmptyResult();
        }

        protected override ActionResult VariantBidsChangedInternal(FormCollection frmData)
        {
            // Visibility is recomputed before the bidding rules table is rebuilt, so the table is
            // built from the updated state.
            ShowHideProperties();
            this.InitializeBiddingRulesTableElement();

            using (var w = CreateHtmlTextWriter())
            {
                _tblBiddingRulesTable.Render(w);
            }
            return new EmptyResult();
        }

        protected override ActionResult AllowNegotiationChangedInternal(FormCollection frmData)
        {
            ShowHideProperties();
            this.InitializeOnlineNegotiationRowElement();

            using (var w = CreateHtmlTextWriter())
            {
                this.WriteRow(w, _trOnlineNegotiationRow);
            }
            return new EmptyResult();
        }

        protected override ActionResult AllowAuctionChangedInternal(FormCollection frmData)
        {
            Model.CurrentRequest.Value.AllowAuction.Value = Model.CurrentRequest.Value.AllowAuction.Value;
            // The auction settings are reset when AllowAuction is unset or false, or when
            // AllowAuctionInfo is unset or false; otherwise the existing auction is left as it is.
            if (Model.CurrentRequest.Value.AllowAuction.HasValue == false ||
                Model.CurrentRequest.Value.AllowAuction.Value == false ||
                (Model.CurrentRequest.Value.AllowAuctionInfo.HasValue == false || Model.CurrentRequest.Value.AllowAuctionInfo.Value.Value == false))
            {
                // A new AuctionModel replaces the old one, with no extension, zero rounds, every
                // bidder visibility option off, an empty round tree, and a link back to the
                // current request's Id.
                Model.Auction.Value = new AuctionModel();
                Model.Auction.Value.ExtensionMethod.Value = ExtensionMethodEnumDataContract.DoNotExtend;
                Model.Auction.Value.NumberOfRounds.Value = 0;
                Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.Value = false;
                Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.Value = false;
                Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.Value = false;
                Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.Value = false;
                Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.Value = false;
                Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.Value = false;
                Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.Value = false;
                Model.Auction.Value.Round.Value = new NodeBase<RoundModelValueNode>();
                Model.Auction.Value.ProcedureRequestId.Value = Model.CurrentRequest.Value.Id.Value;
            }

            // These elements are initialized after any reset, so the rendered table reflects the
            // reset auction.
            InitializeNegotiationAndAuctionsTableElement();
            InitializeAuctionPublishingDateRowElement();
            ShowHideProperties();
            using (var w = CreateHtmlTextWriter())
            {
                _tblNegotiationAndAuctionsTable.Render(w);
            }
            return new EmptyResult();
        }
    }
}
