/*
 * Validates and approves a tendering dossier from the edit screen. Approval runs a chain of checks
 * in a fixed order: five special-character checks on reference, name, description, additional
 * information and sample submission notes, then internal document availability, the city on the
 * place of delivery, the migration option and the annual purchasing plan (PAA) acquisition. A
 * failing check posts a message or opens a dialog, then returns an empty result. When all checks
 * pass, ValidateDORMERO either hands off to the DORMERO agreement flow or executes the attached
 * properties and changes the buyer dossier state. The confirm option of the no-PAA dialog
 * re-enters at ValidateDORMERO, and a separate check compares a request's base price with the
 * current year plan's budget limits.
 */
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Community;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Model;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Communication;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Common;
using TenderModels = AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Dossiers edition controller class
    /// </summary>
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// Approves a dossier
        /// </summary>
        /// <param name="frmData">The form data</param>
        /// <returns>Action Result</returns>
        protected override ActionResult ApproveDossierInternal(FormCollection frmData)
        {
            // The first of these five checks that returns true stops approval, so each attempt
            // shows at most one field's error.
            if (RemoveSpecialCharactersInReference())
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInReference.Value);
                return new EmptyResult();
            }

            if (RemoveSpecialCharactersInName())
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInName.Value);
                return new EmptyResult();
            }

            if (RemoveSpecialCharactersInDescription())
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInDescription.Value);
                return new EmptyResult();
            }

            if (RemoveSpecialCharactersInAdditionalInformation())
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInAdditionalInformation.Value);
                return new EmptyResult();
            }

            if (RemoveSpecialCharactersInSampleSubmissionNotes())
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInSampleSubmissionNotes.Value);
                return new EmptyResult();
            }

            // These initial values are always overwritten by the out parameters of
            // InternalDocumentsAvailable.
            bool success = true;
            string feedback = null;
            MessageType messageType = MessageType.Unknown;
            // On failure, the message type and text produced by InternalDocumentsAvailable are
            // shown unchanged, and control falls through to the final empty result.
            success = InternalDocumentsAvailable(out messageType, out feedback);
            if (!success)
            {
                AddMessageToPanel(messageType, feedback);
            }
            else
            {
                // City validation runs only when the setting holds a value equal to true. A null
                // or false setting skips it.
                if (Model.EnforceCityOnPlaceOfDeliveryValidation.HasValue)
                {
                    bool? enforceCity = Model.EnforceCityOnPlaceOfDeliveryValidation.Value;

                    if (enforceCity.HasValue)
                    {
                        if (Model.EnforceCityOnPlaceOfDeliveryValidation.Value == true)
                        {
                            if (!DossierHelper.ValidateThatPlaceOfDeliveryHasCity(Model.CurrentDossier.Value, CurrentUserContext))
                            {
                                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.XVergabePlaceOfDeliveryCityMandatoryWarning.Value);
                                return new EmptyResult();
                            }
                        }
                    }
                }

                // The second argument is true only when migration options exist and have at least
                // one child node. A null option tree counts as having no options.
                if (DossierHelper.MustSelectMigrationOption(Model.CurrentDossier.Value, Model.MigrationOptions != null && Model.MigrationOptions.Value != null && Model.MigrationOptions.Value.HasChildNodes && Model.MigrationOptions.Value.ChildNodesCount > 0, Model.WithProposalsPresentationPhaseDefaultValue.Value))
                {
                    DossierHelper.OpenMigrationSupportView(this);
                    // The Back action is raised after the migration support view opens, so the
                    // user leaves the approval step while the view is shown.
                    OnDocumentExecutedAction(ActionTypeName.Back);
                    return new EmptyResult();
                }

                // When this check fails, it has already opened its own dialog or support view, so
                // no panel message is added here.
                if (!AcquisitionFromAnnualPurchasingPlanIsValid())
                {
                    return new EmptyResult();
                }

                return ValidateDORMERO(frmData);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Final approval step, shared by ApproveDossierInternal and the no-PAA confirm option.
        /// </summary>
        private ActionResult ValidateDORMERO(FormCollection frmData)
        {
            if (hasIntegrationWithDORMERO())
            {
                return ValidateAndShowDORMEROAgreement(frmData);
            }
            // Attached properties are executed before the buyer dossier state changes. This path
            // is taken only when there is no DORMERO integration.
            OnDocumentExecutedAction(ActionTypeName.ExecuteAttachedProperties);
            ChangeBuyerDossierState();

            return new EmptyResult();
        }

        /// <summary>
        /// Ok action for modal message informing that no plan was published for current year
        /// </summary>
        /// <param name="frmData">The form data</param>
        /// <returns>Form result</returns>
        protected override ActionResult NoPAAPublishedCurrentYearCancelDialogModalActionInternal(FormCollection frmData)
        {
            // Cancelling the no-PAA dialog returns nothing more, so the dossier stays unapproved.
            return new EmptyResult();
        }

        /// <summary>
        /// Option to select when there is no PAA published in current year
        /// </summary>
        /// <param name="frmData">The form data</param>
        /// <returns>Form result</returns>
        protected override ActionResult NoPAAPublishedCurrentYearConfirmPlanInternal(FormCollection frmData)
        {
            // Confirming continues at the DORMERO step. The special-character, document, city,
            // migration and PAA checks are not run again on this path.
            return ValidateDORMERO(frmData);
        }

        /// <summary>
        /// Returns true when the PAA flag is hidden, unset or true. When it is visible and false,
        /// every branch returns false and opens a dialog, so approval always pauses here and
        /// resumes only through that dialog's actions.
        /// </summary>
        private bool AcquisitionFromAnnualPurchasingPlanIsValid()
        {
            bool success = true;

            if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.HasValue && Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible && Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.HasValue)
            {
                if (Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value.HasValue)
                {
                    if (Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value == false)
                    {
                        // With no PAA published this year, the no-PAA dialog opens, and its
                        // confirm option can still continue to ValidateDORMERO.
                        if (!ExistsPublishedPAAInCurrentYear())
                        {
                            success = false;
                            OpenNoPAAPublishedCurrentYearValidationDialogAction();
                        }
                        else
                        {
                            // A PAA exists, so the support view chosen depends on whether it holds
                            // acquisitions with the same code.
                            if (ExistsAcquisitionsWithSameCodeInCurrentPAA())
                            {
                                success = false;
                                OpenThereAreAcquisitionsForPAACurrentYearSupportView();
                            }
                            else
                            {
                                success = false;
                                OpenThereAreNOTAcquisitionsForPAACurrentYearSupportView();
                            }
                        }
                    }
                }
            }

            return success;
        }

        // Returns if can finish request or not
        private bool FinishRequestFromAnnualPurchasingPlanIsValid()
        {
            bool success = true;

            if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.HasValue && Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible && Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.HasValue)
            {
                if (Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value.HasValue)
                {
                    if (Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value == true)
                    {
                        if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value != null)
                        {
                            // The base price starts at zero and is replaced by one of the two
                            // sources below.
                            decimal? basePrice = new decimal(0);

                            // In the amendment perspective, the base price comes from the
                            // tendering service, which recalculates the request totals from the
                            // amendment and request ids. CurrentAmendment must therefore hold a
                            // value here.
                            if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
                            {
                                using (TenderingServiceClient service = new TenderingServiceClient())
                                {
                                    UpdateProcedureRequestTotalValuesRequestMessage request = new UpdateProcedureRequestTotalValuesRequestMessage(CurrentUserContext);
                                    request.AmendmentId = Model.CurrentAmendment.Value.Id.Value;
                                    request.RequestId = Model.CurrentRequest.Value.Id.Value;

                                    UpdateProcedureRequestTotalValuesResponseMessage response = service.UpdateProcedureRequestTotalValues(
                                        request);

                                    basePrice = response.BasePrice;
                                }
                            }
                            else
                            {
                                // Outside amendments, the base price is read directly from the
                                // request in the model.
                                basePrice = Model.CurrentRequest.Value.BasePrice.Value;
                            }

                            // Limits are compared only when the base price is known, the planned
                            // acquisition count is above zero and a PAA is published this year.
                            // Otherwise the request passes.
                            if (basePrice.HasValue && Model.PlanedAcquisitionCount.HasValue && Model.PlanedAcquisitionCount.Value > 0 && ExistsPublishedPAAInCurrentYear())
                            {
                                // Only the first enabled flag decides the limit, checked in the
                                // order menor cuantía, mínima cuantía, then estimated total value.
                                // For example, a base price of 120 against a menor cuantía budget
                                // of 100 fails, even if the global value is larger.
                                if (Model.ShowAppMenorCuantia.HasValue && Model.ShowAppMenorCuantia.Value.HasValue && Model.ShowAppMenorCuantia.Value.Value == true)
                                {
                                    if (basePrice > Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.Value)
                                    {
                                        success = false;
                                        // Records which kind of limit was exceeded: false for the
                                        // menor and mínima cuantía budgets, true for the global
                                        // budget value.
                                        Model.BasePriceHigherThanAquisitionsValue.Value = false;
                                        OpenBasePriceHigherThanContractLimitSupportView();
                                    }
                                }
                                else if (Model.ShowAppMinimaCuantia.HasValue && Model.ShowAppMinimaCuantia.Value.HasValue && Model.ShowAppMinimaCuantia.Value.Value == true)
                                {
                                    if (basePrice > Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMinimaQuantia.Value)
                                    {
                                        success = false;
                                        Model.BasePriceHigherThanAquisitionsValue.Value = false;
                                        OpenBasePriceHigherThanContractLimitSupportView();
                                    }
                                }
                                else if (Model.ShowAppEstimatedTotalValue.HasValue && Model.ShowAppEstimatedTotalValue.Value.HasValue)
                                {
                                    if (Model.ShowAppEstimatedTotalValue.Value.Value == true)
                                    {
                                        // The comparison is strict, so a base price equal to the
                                        // global budget value still passes.
                                        if (basePrice > Model.CurrentYearAnnualPurchasingPlan.Value.BudgetGlobalValue.Value)
                                        {
                                            success = false;
                                            Model.BasePriceHigherThanAquisitionsValue.Value = true;
                                            OpenBasePriceHigherThanContractLimitSupportView();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A false result means the contract-limit support view has already been opened for the
            // user.
            return success;
        }
    }
}
