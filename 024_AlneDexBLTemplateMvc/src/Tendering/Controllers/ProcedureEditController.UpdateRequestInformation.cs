/*
 * Validates a tendering procedure edit and then sends it to the tendering services for saving.
 * UpdateRequestInformation runs a fixed chain of checks and stops with false at the first failure:
 * document availability, budget-origin fields, auction, visit due date, evaluation configuration
 * and procedure team. For published requests with SIIF integration, it can also push rendered
 * budget settings to the community tendering service. FinalizeSaveProcedure builds and sends one
 * SaveProcedureRequestMessage, then uses this.Model's flags to delete planned acquisitions and
 * clear payment fields. Both methods read and change the shared this.Model, so the checks are
 * meant to pass before the save is sent.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController :
        Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        private bool UpdateRequestInformation(bool saveContractNotice)
        {
            bool valid = true;
            string validationError = null;
            MessageType validationType = MessageType.Validation;
            // A request counts as published only when CurrentRequest exists, has a value and its
            // BaseState equals Published; a missing request yields false rather than an exception.
            var isPublished = this.Model.CurrentRequest != null && this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.BaseState.Value == ProcedureRequestStateDataContract.Published;
            // The document check's result is only acted on after the SIIF block, so the contract
            // notice budget update below can be sent even when documents are unavailable.
            valid = DocumentsAvailable(out validationType, out validationError);
            if (isPublished && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue)
            {
                if (this.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure)
                {
                    // This call's outcome is read back through CurrentRequest.IsValid, not a
                    // return value; it runs only in the UpdateProcedure perspective.
                    BudgetOriginFieldsValidation();
                    if (!this.Model.CurrentRequest.IsValid)
                    {
                        return false;
                    }
                }
                if (saveContractNotice)
                {
                    using (var proxy = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                    {
                        // The notice is keyed by the request's unique identifier and carries the
                        // budget settings rendered as HTML at this moment.
                        var updateContractNoticeBudgetSettingsRequest = new UpdateContractNoticeBudgetSettingsRequestMessage(UserContext.CurrentUserContext)
                        {
                            RequestUniqueIdentifier = this.Model.CurrentRequest.Value.UniqueIdentifier.Value,
                            BudgetSettingsHTML = PrintBudgetSettingsHTML()
                        };

                        proxy.UpdateContractNoticeBudgetSettings(updateContractNoticeBudgetSettingsRequest);
                    }
                }
            }
            if (!valid)
            {
                // The message type and text come from the out parameters of DocumentsAvailable.
                this.AddMessageToPanel(validationType, validationError);
                return false;
            }

            if (!ValidateAuction())
            {
                return false;
            }

            if (!ValidDueDateForVisit())
            {
                return false;
            }

            // Evaluation settings are checked only when the evaluation controller has a model with
            // a current evaluation; otherwise this step is skipped.
            var evaluationController = GetEvaluationController();
            if (evaluationController.Model != null && evaluationController.Model.CurrentEval != null)
            {
                var currentEval = evaluationController.Model.CurrentEval.Value;
                var evalItem = evaluationController.Model.CurrentEvalItem.Value;
                if (!ValidateEvaluationConfig(currentEval, evalItem))
                {
                    return false;
                }
            }

            if (!ValidateAuction())
                return false;

            // The procedure team is validated only when SaveViewModel reports true; when it
            // returns false, the team check is skipped and validation continues.
            if (SaveViewModel(SaveViewModelsDataJSONStringBusinessItemValues, SaveViewModelsDataJSONPricelistLineValues, SaveViewModelsDataJSONStringEvaluation, SaveviewModelsDataJSONLotValues))
            {
                if (!ValidateProcedureTeam())
                {
                    return false;
                }
            }

            // For published requests that already hold BPIN items, the items are cleared when BPIN
            // should not be shown or the node is hidden, so the model no longer carries items the
            // user cannot see.
            if (isPublished && this.Model.CurrentRequest.Value.BPINItems != null && this.Model.CurrentRequest.Value.BPINItems.Value != null && this.Model.CurrentRequest.Value.BPINItems.Value.Any())
            {
                if (!this.Model.BPINShouldBeVisible() || !this.Model.CurrentRequest.Value.BPINItems.IsVisible)
                {
                    this.Model.CurrentRequest.Value.BPINItems.Value.ClearChildNodes();
                }
            }
            // True means every check passed; callers can go on to the actual save.
            return true;
        }

        /// <summary>
        /// The two save flags can both be set, and the request then carries buyer dossier and
        /// request data together; publishRequest is only passed on when saveRequest is true.
        /// </summary>
        SaveProcedureResponseMessage FinalizeSaveProcedure(bool saveBuyerDossier, bool saveRequest, bool publishRequest)
        {
            // Lot data is refreshed first, so the parameter-filling calls below read current lot
            // values.
            UpdateLotsData();
            SaveProcedureResponseMessage response = null;
            using (var proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The team is sent separately only when the buyer dossier is not being saved and
                // the team is present and dirty; in every other case Team stays null.
                var request = new SaveProcedureRequestMessage(CurrentUserContext)
                {
                    Team = !saveBuyerDossier && this.Model.CurrentDossier.Value.Team != null && this.Model.CurrentDossier.Value.Team.Value.IsDirty ? ProcedureTeamsModelsAdapter.Transform(this.Model.CurrentDossier.Value.Team.Value) : null
                };

                if (saveBuyerDossier) FillSaveBuyerDossierParameters(request);
                if (saveRequest) FillSaveRequestParameters(request, publishRequest);

                // The steps after this call run whatever the response contains.
                response = proxy.SaveProcedure(request);

                // The flag is wrapped three times (node, nullable value, bool), so each layer is
                // checked in turn.
                if (this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan != null &&
                    this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.HasValue)
                {
                    var acqFromAnnual = this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value;
                    if (acqFromAnnual.HasValue)
                    {
                        // Only an explicit false deletes; a true or unset value leaves planned
                        // acquisitions untouched.
                        if (!acqFromAnnual.Value)
                        {
                            // Every planned acquisition tied to this buyer dossier's Id is removed
                            // through the marketplace tendering service.
                            var deleteRequest = new PlannedAcquisitionsDeleteAllRequestMessage(CurrentUserContext)
                            {
                                QueryParameters = new PlannedAcquisitionsDeleteAllQueryParametersDataContract
                                {
                                    BuyerDossierId = this.Model.CurrentDossier.Value.Id.Value.Value
                                }
                            };

                            using (var proxyPlannedAcq = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                            {
                                proxyPlannedAcq.PlannedAcquisitionsDeleteAll(deleteRequest);
                            }
                        }
                    }
                }

                // These resets change only the in-memory model after the save has been sent, so
                // they shape later views and saves, not the request above.
                if (this.Model.CurrentRequest != null && this.Model.CurrentRequest.HasValue)
                {
                    if (this.Model.CurrentRequest.Value.FinancialSettings.Value != null && this.Model.CurrentRequest.Value.FinancialSettings.HasValue)
                    {
                        var defPaymentPlan = this.Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan;
                        if (defPaymentPlan != null && defPaymentPlan.HasValue)
                        {
                            var defPlanValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.Value;
                            // When the payment plan flag is explicitly false, the selected and
                            // stored amortization plans are swapped for empty node collections.
                            if (defPlanValue != null && defPlanValue.HasValue && !defPlanValue.Value)
                            {
                                this.Model.SelectedAmortizationPlans.Value = new NodeBase<Int64ValueNode>();
                                this.Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value = new NodeBase<AmortizationPlanModelValueNode>();
                            }
                        }

                        var advPayment = this.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments;
                        if (advPayment != null && advPayment.HasValue)
                        {
                            var advPaymentValue = this.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value;
                            if (advPaymentValue != null && advPaymentValue.HasValue)
                            {
                                // Turning advance payments off nulls the percentage, so no stale
                                // value remains once the option is re-enabled.
                                if (!advPaymentValue.Value)
                                {
                                    this.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePaymentsPercentage.Value = null;
                                }
                            }
                        }
                    }
                }
            }

            // This is the service's response, passed back without inspection.
            return response;
        }
    }
}
