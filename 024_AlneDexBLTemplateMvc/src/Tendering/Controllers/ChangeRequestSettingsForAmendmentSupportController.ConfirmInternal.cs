/*
 * Confirms an amendment's changes to a procedure request's settings. The form is checked first,
 * then the current amendment model is copied into a settings-change request for the tendering
 * service. When negotiation or auction fields are visible on the current request, a second
 * schedule-change request is also sent. If every request sent succeeds, lot data is normalized,
 * the edited lots are copied onto the amendment, and the modal closes with a call back to the
 * procedure edit action; otherwise an error goes to the message panel. Every path returns an empty
 * result, so the user sees the outcome only through panel messages or the opener callback.
 */
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Resources;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Messages.Generated;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.Linq.Expressions;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Metadata;
using AlneDex.CommonBusiness.Services.Contracts.Community;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Model;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller of actions for Change Request Settings in amendments
    /// </summary>
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Runs the confirm in stages: early checks that can stop before any service call, building
        /// and sending the settings request, an optional schedule request, and a final success
        /// gate. Each stop returns an empty result, and nothing is sent to the tendering service
        /// before the validity check passes.
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // A failed visit due-date check returns at once and adds no panel message here.
            if (!ValidDueDateForVisit())
                return new EmptyResult();

            // When this check reports true, a warning is shown and nothing is sent, so the user
            // has to correct the text and confirm again; the sample notes check below works the
            // same way.
            if (RemoveSpecialCharactersInAdditionalInformation())
            {
                AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInAdditionalInformation.Value);
                return new EmptyResult();
            }

            if (RemoveSpecialCharactersInSampleSubmissionNotes())
            {
                AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInSampleSubmissionNotes.Value);
                return new EmptyResult();
            }

            // None of these three calls returns a value that is used here; the only gate after
            // them is the amendment's IsValid flag checked next.
            BudgetOriginFieldsValidation();
            SIIFIntegrationValidation();
            SPGRIntegrationValidation();

            if (!Model.CurrentAmendment.IsValid)
                return new EmptyResult();

            // Lot values posted as JSON with the confirm are saved into the view model before any
            // lot data is read below, for the base price sum and the final copy onto the
            // amendment.
            SaveLotsViewModel(ConfirmviewModelsDataJSONLotValues);

            ChangeRequestSettingsAmendmentResponseMessage result = null;
            // The client is disposed when this block ends, and the response is kept in result so
            // the success check can run after it.
            using (var serviceClient = new TenderingServiceClient())
            {
                ChangeRequestSettingsAmendmentRequestMessage request = new ChangeRequestSettingsAmendmentRequestMessage(this.CurrentUserContext);
                // Each request field is read from the inner Value of the matching model wrapper.
                request.AmendmentUniqueIdentifier = Model.CurrentAmendment.Value.UniqueIdentifier.Value;

                request.OnlyPublicity = Model.CurrentAmendment.Value.OnlyPublicity.Value;
                request.AwardedCompanyCode = Model.CurrentAmendment.Value.AwardedCompanyCode.Value;
                request.AllowNegotiation = Model.CurrentAmendment.Value.AllowNegotiation.Value;
                request.IsPublic = Model.CurrentAmendment.Value.IsPublic.Value;
                request.HasDocumentsTypeClass = Model.CurrentAmendment.Value.HasDocumentsTypeClass.Value;
                request.DocumentsTypeClass = Model.CurrentAmendment.Value.DocumentsTypeClass.Value;
                request.ComplyWithMinimalPurchaseFromSmallProducers = Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value;
                request.HasItemsNotRelatedToTheArticle = Model.CurrentAmendment.Value.HasItemsNotRelatedToTheArticle.Value;
                request.ProcessAssociatedWithSentenceT302 = Model.CurrentAmendment.Value.ProcessAssociatedWithSentenceT302.Value;
                request.OnlineNegotiation = Model.CurrentAmendment.Value.OnlineNegotiation.Value;
                request.AllowAuction = Model.CurrentAmendment.Value.AllowAuction.Value;
                request.AllowAuctionInfo = Model.CurrentAmendment.Value.AllowAuctionInfo.Value;
                request.AcceptedBidsFormat = Model.CurrentAmendment.Value.AcceptedBidsFormat.Value;
                request.AcceptVariantBids = Model.CurrentAmendment.Value.AcceptVariantBids.Value;
                request.AcceptPartialBids = Model.CurrentAmendment.Value.AcceptPartialBids.Value;
                request.AcceptExtraItems = Model.CurrentAmendment.Value.AcceptExtraItems.Value;
                request.AcceptAlternativeItems = Model.CurrentAmendment.Value.AcceptAlternativeItems.Value;
                request.AcceptBundleItems = Model.CurrentAmendment.Value.AcceptBundleItems.Value;
                request.AcceptSplitItems = Model.CurrentAmendment.Value.AcceptSplitItems.Value;
                request.AcceptVolumeDiscount = Model.CurrentAmendment.Value.AcceptVolumeDiscount.Value;
                request.AwardsByArticle = Model.CurrentAmendment.Value.AwardsByArticle.Value;
                request.DefineBasePrice = Model.CurrentAmendment.Value.DefineBasePrice.Value;
                request.DefineMinimumPrice = Model.CurrentAmendment.Value.DefineMinimumPrice.Value;
                request.MinPrice = Model.CurrentAmendment.Value.MinPrice.Value;
                request.DeadlineToSumbitDocuments = Model.CurrentAmendment.Value.DeadlineToSubmitDocuments.Value;
                request.AllowVisitsToThePlaceOfWork = Model.CurrentAmendment.Value.AllowVisitsToThePlaceOfWork.Value;
                request.AdditionalInformation = Model.CurrentAmendment.Value.AdditionalInformation.Value;
                request.UsePriceListValues = Model.CurrentAmendment.Value.UsePriceListValues.Value;
                request.DefineAdvancedSettings = Model.CurrentAmendment.Value.DefineAdvancedSettings.Value;
                request.IntermediumDecimalPlaces = Model.CurrentAmendment.Value.IntermediumDecimalPlaces.Value;
                request.TotalsDecimalPlaces = Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value;
                request.RequireSubmissionOfSamples = Model.CurrentAmendment.Value.RequireSubmissionOfSamples.Value;
                request.DefineLots = Model.CurrentAmendment.Value.DefineLots.Value;
                request.PriceBoundariesPerLot = Model.CurrentAmendment.Value.PriceBoundariesPerLot.Value;
                request.LimitRepliesToSmallCompaniesByLot = Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.Value;
                request.DueDateForVisits = Model.CurrentAmendment.Value.DueDateForVisits.Value;

                // The enum is turned into an integer: AfterImplementation becomes 0 and any other
                // value becomes 1; when no value is set, the request field is left unassigned.
                if (Model.CurrentAmendment.Value.WhenWillSampleSubmissionBeRequired != null && Model.CurrentAmendment.Value.WhenWillSampleSubmissionBeRequired.HasValue)
                    request.WhenWillSampleSubmissionBeRequired = Model.CurrentAmendment.Value.WhenWillSampleSubmissionBeRequired.Value == WhenWillSampleSubmissionBeRequiredEnumDataContract.AfterImplementation ? 0 : 1;

                request.SampleSubmissionNotes = Model.CurrentAmendment.Value.SampleSubmissionNotes.Value;
                // This model base price is only a starting value and may be replaced by the parsed
                // read-only price below.
                request.BasePrice = Model.CurrentAmendment.Value.BasePrice.Value;

                // The read-only price string is parsed with the user's culture and
                // NumberStyles.Any, which allows separators and currency symbols; for example, a
                // comma-decimal culture reads "1.234,50" as 1234.50. If parsing fails, the request
                // and the model keep the earlier base price.
                if (!string.IsNullOrEmpty(ConfirmBasePriceReadOnly))
                {
                    var cultureInfo = CultureInfo.CreateSpecificCulture(this.CurrentUserContext.CultureCode);
                    decimal finalPrice = 0;

                    if (decimal.TryParse(ConfirmBasePriceReadOnly, NumberStyles.Any, cultureInfo, out finalPrice))
                    {
                        // The per-lot override applies only when price boundaries per lot is set
                        // and true, the amendment has lots, and every lot's BasePrice wrapper
                        // holds a value.
                        if (Model.CurrentAmendment.Value.PriceBoundariesPerLot.HasValue && Model.CurrentAmendment.Value.PriceBoundariesPerLot.Value.HasValue)
                        {
                            if (Model.CurrentAmendment.Value.PriceBoundariesPerLot.Value.Value && Model.CurrentAmendmentLots.HasChildNodes)
                            {
                                if (!Model.CurrentAmendmentLots.Value.Any(x => !x.Value.BasePrice.HasValue))
                                {
                                    // When the lot total differs from the parsed price, the total
                                    // wins. For example, lots priced 100 and 250 with a read-only
                                    // price of 300 give a final price of 350; with a read-only
                                    // price of 350 it stays 350.
                                    var sumToUpdate = Model.CurrentAmendmentLots.Value.Sum(x => x.Value.BasePrice.Value);
                                    if (sumToUpdate != finalPrice || !sumToUpdate.HasValue)
                                    {
                                        finalPrice = Model.CurrentAmendmentLots.Value.Sum(x => x.Value.BasePrice.Value.Value);
                                    }
                                }
                            }
                        }
                        // The chained assignment writes the final price to both the request and
                        // the model, so the model shows what was sent.
                        request.BasePrice = Model.CurrentAmendment.Value.BasePrice.Value = finalPrice;
                    }
                }

                if (Model.CurrentAmendment.Value.FinancialSettings.HasValue)
                    request.FinancialSettings = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentAmendment.Value.FinancialSettings.Value);

                // When a repayment plan id is set, the matching document is fetched by id and
                // attached. A null response or null query result leaves RepaymentPlan unset and
                // raises no error.
                if (Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value != null && Model.CurrentAmendment.Value.FinancialSettings.Value.RepaymentPlanId.HasValue)
                {
                    var repaymenPlanId = Model.CurrentAmendment.Value.FinancialSettings.Value.RepaymentPlanId.Value;
                    if (repaymenPlanId.HasValue)
                    {
                        using (DocumentsServiceClient documentClient = new DocumentsServiceClient())
                        {
                            var getDocumentRequest = new DocumentGetByIdRequestMessage(this.CurrentUserContext);
                            getDocumentRequest.Id = Model.CurrentAmendment.Value.FinancialSettings.Value.RepaymentPlanId.Value.Value;

                            var serverResponse = documentClient.DocumentGetById(getDocumentRequest);

                            if (serverResponse != null && serverResponse.QueryResult != null)
                                request.RepaymentPlan = serverResponse.QueryResult;
                        }
                    }
                }
                // The request starts with an empty amortization list and gets a non-empty one only
                // when the financial settings hold an amortization plan.
                request.AmortizationPlans = new CustomListDataContract<AmortizationPlanDataContract>();
                if (Model.CurrentAmendment.Value.FinancialSettings.Value != null && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan != null && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value != null)
                    request.AmortizationPlans = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value);

                if (Model.CurrentAmendment.Value.SIIFIntegration.HasValue)
                    request.SIIFIntegration = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.SIIFIntegration.Value);

                request.BPINTableIsVisible = Model.BPINTableIsVisible.Value;
                // When the BPIN table is hidden, meaning its visibility is null or false, the
                // model's BPIN items are cleared before the transform below. Hidden items are then
                // not sent, and they are also gone from the model.
                if (Model.CurrentAmendment.Value.BPINItems != null && Model.CurrentAmendment.Value.BPINItems.Value != null && Model.CurrentAmendment.Value.BPINItems.Value.Any())
                {
                    if (Model.BPINTableIsVisible.Value == null || !Model.BPINTableIsVisible.Value.Value)
                        Model.CurrentAmendment.Value.BPINItems.Value.ClearChildNodes();
                }
                if (Model.CurrentAmendment.Value.BPINItems.HasValue)
                    request.BPINItems = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.BPINItems.Value);

                if (Model.CurrentAmendment.Value.SPGRIntegration.HasValue)
                    request.SPGRIntegration = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(Model.CurrentAmendment.Value.SPGRIntegration.Value);

                // An HTML rendering of the budget settings goes with the request.
                request.BudgetSettingsHTML = PrintBudgetSettingsHTML();

                result = serviceClient.ChangeRequestSettingsAmendment(request);
            }

            // Records whether the schedule request was sent, so the success check below needs its
            // result only in that case.
            bool submitPPP = false;

            ChangeRequestScheduleAmendmentResponseMessage resultSchedule = null;

            // Visibility is read from the fields of the current request, not the amendment. Any
            // one of the four being visible makes the schedule request go out.
            if (Model.CurrentRequest.Value.AllowNegotiation.IsVisible || Model.CurrentRequest.Value.OnlineNegotiation.IsVisible || Model.CurrentRequest.Value.AllowAuction.IsVisible || Model.CurrentRequest.Value.AllowAuctionInfo.IsVisible)
            {
                submitPPP = true;

                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {                    
                    ChangeRequestScheduleAmendmentRequestMessage scheduleRequest = new ChangeRequestScheduleAmendmentRequestMessage(this.CurrentUserContext);
                    scheduleRequest.AmendmentUniqueIdentifier = Model.CurrentAmendment.Value.UniqueIdentifier;
                    scheduleRequest.TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode.Value;
                    scheduleRequest.BidMaintenanceTerm = Model.CurrentAmendment.Value.BidMaintenanceTerm.Value;
                    scheduleRequest.BidMaintenanceTermType = Model.CurrentAmendment.Value.BidMaintenanceTermType.Value;
                    // Phases being edited and the amendment's schedule dates are converted by the
                    // tendering adapter into the request's contract types.
                    scheduleRequest.OpeningPhaseConfiguration = TenderingModelsAdapter.Transform(Model.PhasesInEdition.Value);
                    scheduleRequest.LimitProcedureToSmallCompanies = Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.Value;
                    scheduleRequest.DueDateForBidMaintenanceTerm = Model.CurrentAmendment.Value.DueDateForBidMaintenanceTerm.Value;
                    scheduleRequest.RenewableContract = Model.CurrentAmendment.Value.RenewableContract.Value;

                    // The renewal due date is sent only when RenewableContract is true; in every
                    // other case it is set to null explicitly.
                    if (scheduleRequest.RenewableContract != null && scheduleRequest.RenewableContract.HasValue && scheduleRequest.RenewableContract.Value)
                        scheduleRequest.DueDateRenewingContract = Model.CurrentAmendment.Value.DueDateRenewingContract.Value;
                    else
                        scheduleRequest.DueDateRenewingContract = null;

                    scheduleRequest.ScheduleDates = TenderingModelsAdapter.Transform(Model.CurrentAmendment.Value.Schedule.Value);

                    resultSchedule = serviceClient.ChangeRequestScheduleAmendment(scheduleRequest);
                }
            }

            // Success needs a successful settings result, plus a successful schedule result when
            // one was sent. For example, if settings succeed and no schedule is sent, this passes;
            // if the schedule is sent and fails, the error path runs even though the settings
            // request has already been processed, and nothing here undoes it.
            if (result != null && result.Success && (!submitPPP || (submitPPP && resultSchedule != null && resultSchedule.Success)))
            {
                // Only an explicit false clears each lot's own small-company limit to null; a null
                // flag leaves the lots as they are.
                if (Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.Value == false)
                    foreach (var lot in  Model.CurrentAmendmentLots.Value)
                    {
                        lot.Value.LimitRepliesToSmallCompanies.Value = null;
                    }

                // Edited lots replace the amendment's lot list only after every request sent has
                // succeeded.
                Model.CurrentAmendment.Value.Lots.Value = Model.CurrentAmendmentLots.Value;

                // The modal closes and the opener calls the AfterChangeAmendmentSettings action on
                // the ProcedureEdit controller in the Tendering area.
                CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "AfterChangeAmendmentSettings");
            }
            else
            {
                AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ChangeRequestSettingsConfirmError.Value);
            }

            // An empty result is returned in every case, because all feedback goes through panel
            // messages or the opener callback.
            return new EmptyResult();
        }

    }
}
