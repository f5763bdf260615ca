/*
 * Builds the replies block of a buyer's work area for a tendering procedure. After the generated
 * base method runs, it copies the state of the buyer work area model, found by the dossier key,
 * into its own model. It then fills a grid with at most five replies, taken from that copied list
 * or, when the list is empty, from the tendering service's inbox envelopes. Next it re-stamps the
 * due date and next opening date with a UTC or Local kind. In content-zone mode it renders the
 * replies widget straight into the response. All data passes through this.Model, so each step
 * reads what the earlier steps wrote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {
        /// <summary>
        /// Always returns an EmptyResult, so any markup the caller receives comes only from the
        /// widget render near the end; otherwise the call just leaves this.Model and CurrentStep
        /// filled in.
        /// </summary>
        protected override ActionResult RepliesBlockInternal()
        {
            // Set before calling the base method so that the flag is already in effect while that
            // method runs.
            AvoidInitializingElements = true;

            base.RepliesBlockInternal();

            // With no dossier key, nothing is copied, and every later step works on whatever
            // values the base call left in the model.
            if (!string.IsNullOrEmpty(this.Model.BuyerDossierModelKey.Value))
            {
                // A null lookup result skips the whole copy, just as an empty key does.
                var buyerWorkAreaModel = GetModelInstance<BuyerWorkAreaModel>(this.Model.BuyerDossierModelKey.Value);
                if (buyerWorkAreaModel != null)
                {                    
                    this.Model.EnableStateAndReason.Value = buyerWorkAreaModel.EnableStateAndReason.Value;
                    this.Model.ListCanBePublic.Value = buyerWorkAreaModel.ListCanBePublic.Value;
                    this.Model.SupplierBusinessCardName.Value = buyerWorkAreaModel.SupplierBusinessCardName.Value;
                    // Reads CurrentDossier.Value.UniqueIdentifier, so a found work area model is
                    // expected to carry a current dossier; CurrentPPI is read the same way two
                    // lines below.
                    this.Model.BuyerDossierUniqueIdentifier.Value = buyerWorkAreaModel.CurrentDossier.Value.UniqueIdentifier.Value;
                    this.Model.CurrentPPI.Value = buyerWorkAreaModel.CurrentPPI.Value;
                    this.Model.CurrentPPIUniqueIdentifier.Value = buyerWorkAreaModel.CurrentPPI.Value.UniqueIdentifier.Value;
                    this.Model.SelectedRequestUniqueIdentifier.Value = buyerWorkAreaModel.SelectedRequestUniqueIdentifier.Value;
                    this.Model.CurrentDossier.Value = buyerWorkAreaModel.CurrentDossier.Value;
                    this.Model.IsNegotiationRequest.Value = buyerWorkAreaModel.IsNegotiationRequest.Value;
                    this.Model.IsUTC.Value = buyerWorkAreaModel.IsUTC.Value;
                    this.Model.IsEAuctionRequest.Value = buyerWorkAreaModel.IsEAuctionRequest.Value;
                    this.Model.BiddersProposalsListIsPublic.Value = buyerWorkAreaModel.BiddersProposalsListIsPublic.Value;
                    this.Model.DisclaimerBiddersProposalsList.Value = buyerWorkAreaModel.DisclaimerBiddersProposalsList.Value;
                    this.Model.BiddersRepliesListIsPublished.Value = buyerWorkAreaModel.BiddersRepliesListIsPublished.Value;
                    this.Model.BiddersListIsPublic.Value = buyerWorkAreaModel.BiddersListIsPublic.Value;
                    this.Model.DisclaimerBiddersList.Value = buyerWorkAreaModel.DisclaimerBiddersList.Value;
                    this.Model.BiddersListIsPublished.Value = buyerWorkAreaModel.BiddersListIsPublished.Value;
                    // The cast to short? gives both branches of the conditional one type, so when
                    // no request is selected the decimal places become null instead of a default
                    // number.
                    this.Model.TotalsDecimalPlaces.Value = buyerWorkAreaModel.SelectedRequest.HasValue ? buyerWorkAreaModel.SelectedRequest.Value.TotalsDecimalPlaces.Value : (short?)null;
                    this.Model.IsNoRepliesCountDownLabelHidden.Value = buyerWorkAreaModel.IsNoRepliesCountDownLabelHidden.Value;
                    this.Model.IsWaitingForReplies.Value = buyerWorkAreaModel.IsWaitingForReplies.Value;
                    this.Model.CountDownDateDefinedInPPI.Value = buyerWorkAreaModel.CountDownDateDefinedInPPI.Value;
                    this.Model.DueDateForReceivingReplies.Value = buyerWorkAreaModel.DueDateForReceivingReplies.Value;
                    this.Model.AllowReplies.Value = buyerWorkAreaModel.AllowReplies.Value;
                    this.Model.NegotiationRoundLastUniqueIdentifier.Value = buyerWorkAreaModel.NegotiationRoundLastUniqueIdentifier.Value;
                    this.Model.OnNegotiationPhase.Value = buyerWorkAreaModel.OnNegotiationPhase.Value;
                    this.Model.HideCompanyNamesOnRepliesList.Value = buyerWorkAreaModel.HideCompanyNamesOnRepliesList.Value;
                    this.Model.InboxUniqueIdentifier.Value = buyerWorkAreaModel.InboxUniqueIdentifier.Value;
                    this.Model.IsGridActionsAvailable.Value = buyerWorkAreaModel.IsGridActionsAvailable.Value;
                    this.Model.HasReplyCreationFinished.Value = buyerWorkAreaModel.HasReplyCreationFinished.Value;
                    this.Model.ReplyUIdBeingCreated.Value = buyerWorkAreaModel.ReplyUIdBeingCreated.Value;
                    this.Model.CountDownDateHelpText.Value = buyerWorkAreaModel.CountDownDateHelpText.Value;
                    this.Model.NextOpeningDateTime.Value = buyerWorkAreaModel.NextOpeningDateTime.Value;
                    this.Model.IsNegotiationRequest.Value = buyerWorkAreaModel.IsNegotiationRequest.Value;
                    this.Model.CurrentSelectedRound.Value = buyerWorkAreaModel.CurrentSelectedRound.Value;
                    this.Model.IsPrivateProcedure.Value = buyerWorkAreaModel.IsPrivateProcedure.Value;
                    this.Model.TimeZoneCode.Value = buyerWorkAreaModel.TimeZoneCode.Value;
                    this.Model.ProcedureCurrency.Value = buyerWorkAreaModel.ProcedureCurrency.Value;
                    this.Model.IsOpened.Value = buyerWorkAreaModel.IsOpened.Value;
                    this.Model.IsCanceledRequest.Value = buyerWorkAreaModel.IsCanceledRequest.Value;
                    this.Model.ShowExternalRepliesImagesCol.Value = buyerWorkAreaModel.ShowExternalRepliesImagesCol.Value;
                    this.Model.IsCreateExternalProposalActionAvailable.Value = buyerWorkAreaModel.IsCreateExternalProposalActionAvailable.Value;
                    this.Model.IsOpeningPhase.Value = buyerWorkAreaModel.IsOpeningPhase.Value;
                    this.Model.OpeningDateTime.Value = buyerWorkAreaModel.OpeningDateTime.Value;
                    this.Model.SelectedRequest.Value = buyerWorkAreaModel.SelectedRequest.Value;
                    this.Model.IsAutomaticallyOpen.Value = buyerWorkAreaModel.IsAutomaticallyOpen.Value;
                    this.Model.NegotiationRequestList.Value = buyerWorkAreaModel.NegotiationRequestList.Value;
                    this.Model.NegotiationRoundsList.Value = buyerWorkAreaModel.NegotiationRoundsList.Value;
                    this.Model.RepliesList.Value = buyerWorkAreaModel.RepliesList.Value;
                    // Unlike every other value here, the step goes onto the controller itself, not
                    // onto the model.
                    this.CurrentStep = buyerWorkAreaModel.CurrentStep.Value;
                    this.Model.IsExternalProposal.Value = buyerWorkAreaModel.IsExternalProposal.Value;
                }
            }

            // When the copied replies list has entries, the grid shows only its first five;
            // Take(5) on a list of three simply yields those three.
            if (this.Model.RepliesList != null && this.Model.RepliesList.Value != null && this.Model.RepliesList.Value.Any())
            {
                this.Model.RepliesGridList.Value = new NodeBase<BuyerDossierWorkAreaProposalListModelValueNode>();

                this.Model.RepliesGridList.Value.AddRange(this.Model.RepliesList.Value.Take(5));
            }
            else
            {
                // Runs only when no replies list came across; the using block disposes the service
                // client once the call and the mapping are done.
                using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
                {
                    RepliesListGetInboxEnvelopesRequestMessage request = new RepliesListGetInboxEnvelopesRequestMessage(this.CurrentUserContext);
                    request.QueryParameters = new RepliesListGetInboxEnvelopesQueryParametersDataContract();
                    request.QueryParameters.BuyerDossierUniqueIdentifier = this.Model.BuyerDossierUniqueIdentifier.Value;
                    // Reads SelectedRequest.Value.UniqueIdentifier, so this fallback expects a
                    // selected request to be set on the model by this point.
                    request.QueryParameters.RequestUniqueIdentifier = this.Model.SelectedRequest.Value.UniqueIdentifier;
                    request.QueryParameters.PPIUniqueIdentifier = this.Model.CurrentPPIUniqueIdentifier.Value;

                    RepliesListGetInboxEnvelopesResponseMessage result = tenderingClient.RepliesListGetInboxEnvelopes(request);

                    // When the service returns no envelopes, neither RepliesList nor
                    // RepliesGridList is assigned, and both keep the values they had before.
                    if (result != null && result.QueryResult != null && result.QueryResult.Items.Count > 0)
                    {
                        var model = new NodeBase<BuyerDossierWorkAreaProposalListModelValueNode>();
                        foreach (var item in result.QueryResult.Items)
                        {
                            var reply = new BuyerDossierWorkAreaProposalListModelValueNode();
                            reply.Value = new BuyerDossierWorkAreaProposalListModel();
                            reply.Value.UniqueIdentifier.Value = item.UniqueIdentifier;
                            // Every envelope from this inbox query is tagged as a received
                            // proposal.
                            reply.Value.ProposalListType.Value = ProposalListTypeDataContract.Received;
                            reply.Value.ReplyReference.Value = item.Reference;
                            reply.Value.CompanyName.Value = item.CommercialName;
                            reply.Value.CompanyIsActive.Value = item.CompanyIsActive;
                            reply.Value.CompanyCode.Value = item.OriginatorCompanyCode;
                            reply.Value.ReplyDeliveryDateTime.Value = item.ReplyDeliveryDateTime;
                            reply.Value.InvalidatedByAmendment.Value = item.InvalidatedByAmendment;
                            reply.Value.RoundNumber.Value = item.RoundNumber;
                            // Each reply built from an envelope is flagged as in edition, a value
                            // the copied list does not set here.
                            reply.Value.InEdition.Value = true;
                            model.AddChildNode(reply);
                        }

                        if (model.Count() > 0)
                        {
                            // The full service list replaces RepliesList, while the grid below
                            // again keeps only the first five entries.
                            this.Model.RepliesList.Value = model;

                            this.Model.RepliesGridList.Value = new NodeBase<BuyerDossierWorkAreaProposalListModelValueNode>();

                            this.Model.RepliesGridList.Value.AddRange(this.Model.RepliesList.Value.Take(5));
                        }
                    }
                }
            }

            // The kind is Utc only when IsUTC is set to true, and Local otherwise.
            var dateTimeKind = this.Model.IsUTC.HasValue && this.Model.IsUTC.Value == true ? DateTimeKind.Utc : DateTimeKind.Local;
            
            // Turns each date into text with the current culture's default format, or into an
            // empty string when there is no value; the text is stored on the model and also parsed
            // back below.
            this.Model.DueDate.Value = this.Model.DueDateForReceivingReplies.HasValue ? this.Model.DueDateForReceivingReplies.Value.ToString() : string.Empty;
            this.Model.NextOpeningDateTimeText.Value = this.Model.NextOpeningDateTime.HasValue ? this.Model.NextOpeningDateTime.Value.ToString() : string.Empty;
            
            DateTime dateTimeDueDate;
            // Parsing back gives a value without milliseconds, because the default format drops
            // them, so a due date of 14:30:15.250 returns as 14:30:15. Empty text fails to parse,
            // which leaves the date untouched.
            if (DateTime.TryParse(this.Model.DueDate, out dateTimeDueDate))
            {
                // SpecifyKind changes only the Kind and keeps the clock time, so 10:00 with IsUTC
                // true becomes 10:00 UTC and is not converted from local time.
                this.Model.DueDateForReceivingReplies.Value = DateTime.SpecifyKind(dateTimeDueDate, dateTimeKind);
            }

            DateTime dateTimeNextOpeningDateTimeText;
            // Same round trip as the due date: the next opening date also loses its milliseconds
            // and takes the chosen kind, and a missing value stays missing.
            if (DateTime.TryParse(this.Model.NextOpeningDateTimeText, out dateTimeNextOpeningDateTimeText))
            {
                this.Model.NextOpeningDateTime.Value = DateTime.SpecifyKind(dateTimeNextOpeningDateTimeText, dateTimeKind); ;
            }

            // A null IsContentZone counts as false, so the widget is rendered only when the flag
            // is explicitly true.
            if (this.Model.IsContentZone.GetValueOrDefault(false))
            {
                // The widget is set up only in content-zone mode, just before it is rendered, so
                // this work is skipped for other requests.
                this.InitializeWidgetRequestRepliesElement();

                // The writer exists only for this render and is disposed as soon as the widget has
                // written its output.
                using (var writer = this.CreateHtmlTextWriter())
                {
                    this._sumWidgetRequestReplies.Render(writer);
                }
            }

            // The empty result adds nothing to the response, so whatever the widget wrote above is
            // the whole output.
            return new EmptyResult();
        }
    }
}
