/*
 * Adds steps that run around the base handlers for updating, viewing and amending a procedure. On
 * update, when a migration key is set, it copies the dossier from a stored earlier model and
 * refreshes the operation name and location through two service lookups. After the base update it
 * may redirect to the buyer work area while request data is still being created. Otherwise, and
 * after every view or amendment, DefineEntryStep moves to a fixed wizard step and re-runs the
 * toolbar and visibility setup, ending with the financial-settings visibility rules.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Operations;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.ReferenceData;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Runs the migration copy before the base update, so the base update works on the
        /// carried-over dossier, and may replace the base result with a redirect.
        /// </summary>
        protected override ActionResult UpdateInternal()
        {
            // The migration block runs only when a previous model key is set; with a null or empty
            // key it goes straight to the base update.
            if (!string.IsNullOrEmpty(this.UpdateMigrationPreviousModelKey))
            {
                // The info message is added only when UpdateUsingTeams is non-null and true.
                if (UpdateUsingTeams != null)
                    if (UpdateUsingTeams.Value)
                    {
                        this.AddMessageToPanel(MessageType.Info, TenderingMessages.ReviewTeamAfterCreateBuyerDossier.Value);
                    }
                var previousModel = this.GetModelInstance<ProcedureEditModel>(this.UpdateMigrationPreviousModelKey);
                this.Model.CurrentDossier.Value = previousModel.CurrentDossier.Value;

                // A migrated dossier without an operation keeps its carried-over values.
                if (this.Model.CurrentDossier.Value.OperationId.HasValue)
                using (var client = new OperationsServiceClient())
                {
                    // OperationId is unwrapped twice because it is a wrapper around a nullable
                    // identifier, and HasValue was checked just above.
                    var request = new OperationGetByIdRequestMessage(this.CurrentUserContext) { Id = this.Model.CurrentDossier.Value.OperationId.Value.Value };
                    var response = client.OperationGetById(request);
                    // A null response or result leaves the operation name, location and street
                    // address as they were.
                    if (response != null && response.QueryResult != null)
                    {
                        this.Model.BusinessOperationName.Value = response.QueryResult.Name;
                        using (var commonServiceClient = new CommonServiceClient())
                        {
                            var requestLocation = new LocationGetByUniqueIdentifierRequestMessage(this.CurrentUserContext) { UniqueIdentifier = response.QueryResult.LocationUniqueIdentifier };
                            var responseLocation = commonServiceClient.LocationGetByUniqueIdentifier(requestLocation);
                            if (responseLocation != null && responseLocation.QueryResult != null)
                            {
                                this.Model.DossierMainLocation.Value = CommonModelsAdapter.Transform(null, responseLocation.QueryResult);
                            }
                            /* Assign the Dossier Location to the main dossier */
                            this.Model.CurrentDossier.Value.ContractLocationUniqueIdentifier.Value = response.QueryResult.LocationUniqueIdentifier;
                            // This reads DossierMainLocation only when it holds a value, whether
                            // set by the lookup above or earlier.
                            if (this.Model.DossierMainLocation.Value != null)
                                this.Model.DossierLocationStreetAddress.Value = this.Model.DossierMainLocation.Value.StreetAddress;
                        }
                    }
                }
            }

            var result = base.UpdateInternal();
            // The redirect is considered only when a current request exists and its
            // UnderRequestDataCreation flag is set.
            if (this.Model.CurrentRequest.Value != null && this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.UnderRequestDataCreation.HasValue)
            {
                if (this.Model.CurrentRequest.Value.UnderRequestDataCreation.Value.Value)
                {
                    var routeValues = new Dictionary<string, object>();
                    routeValues.Add("DocUniqueIdentifier", this.Model.CurrentRequest.Value.BuyerDossierUniqueIdentifier.Value);
                    // The message is packed as text and message type joined by a pipe, for example
                    // "…|Warning", because enum concatenation uses the member name.
                    var message = TenderingMessages.RequestDataUnderCreation.Value + "|" + MessageType.Warning;
                    routeValues.Add("Messages", message);

                    // Returning here skips DefineEntryStep and discards the base update's result.
                    return this.RedirectToAction("Tendering", "BuyerWorkArea", "Index", routeValues);
                }
            }

            DefineEntryStep();
            return result;
        }

        /// <summary>
        /// Same pattern as UpdateInternal: the base view runs first, then the entry step is
        /// defined.
        /// </summary>
        protected override ActionResult ViewInternal()
        {
            var result = base.ViewInternal();
            DefineEntryStep();
            return result;
        }

        protected override ActionResult AmendmentInternal()
        {
            var result = base.AmendmentInternal();
            DefineEntryStep();
            return result;
        }

        private void DefineEntryStep()
        {
            // Buyer request documents and the amendment-request perspective keep their current
            // step and toolbar; the counter is compared as its integer value in text form.
            if (this.Model.DocType2DefineEntryStep.Value != ((int)CounterName.TenderingBuyerRequestDocument).ToString() && this.Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                // The toolbar elements are initialized first if still null, so the toolbar calls
                // below receive them.
                if (_trRowToolbarTopTdCell1TbToolBar == null)
                    Initialize_trRowToolbarTopTdCell1TbToolBarElement();
                if (_tbToolBarPlaceHolder == null)
                    Initialize_tbToolBarPlaceHolderElement();

                // Jumps to the third step, so StepManager must hold at least three steps or the
                // index fails.
                this.Model.StepManager.GoToStep(this.Model.StepManager.Steps[2].Id);
                this.OnPageToolBarInitialize(_trRowToolbarTopTdCell1TbToolBar);
                this.OnPageToolBarInitialize(_tbToolBarPlaceHolder);
                this.ShowHideProperties();
                ShowHideActions();
                ShowHideRegions();
                UpdateTeamConfigurationVisibility();

                if (Equals(this.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure))
                {
                    // The view perspective makes the model read-only after the visibility updates
                    // have run.
                    this.Model.IsEnabled = false;
                }

                CheckBudgetExactRangeRadios();

                if (_fdsFinancialSettings != null)
                {
                    // The delegate is evaluated each time visibility is read, so it follows later
                    // model changes; a null in either flag hides the section.
                    _fdsFinancialSettings.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.FinancialSettingsVisible.HasValue && this.Model.FinancialSettingsVisible.Value == true && this.Model.WithoutAdvancedContractManagement.HasValue && this.Model.WithoutAdvancedContractManagement.Value == false);
                }

                // Runs after the delegate is set, so its fixed false value replaces it; because
                // amendment requests are excluded above, from here only the view perspective can
                // hide it.
                HideFinancialSettings();
            }
        }

        private void HideFinancialSettings()
        {
            if (_fdsFinancialSettings != null)
            {
                if (this.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure || this.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
                {
                    // Hides the section when there are no financial settings, or when none of
                    // advance payments, warranties and proof of deposit has a value; one filled
                    // value keeps the delegate in place.
                    if (this.Model.CurrentRequest.Value.FinancialSettings == null || this.Model.CurrentRequest.Value.FinancialSettings.Value == null ||
                        ((this.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments == null || this.Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value.HasValue == false) &&
                         (this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties == null || this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.HasValue == false) &&
                         (this.Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit == null || this.Model.CurrentRequest.Value.FinancialSettings.Value.ProofOfDeposit.Value.HasValue == false)))
                    {
                        _fdsFinancialSettings.IsVisible = new BooleanValueWrapper(false);
                    }
                }
            }
        }
    }
}
