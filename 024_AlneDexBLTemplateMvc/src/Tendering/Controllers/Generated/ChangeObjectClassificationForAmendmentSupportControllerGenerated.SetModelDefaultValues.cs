/*
 * Fills every model setting that still has no value with a fixed default, so a model arriving from
 * a request or a previous step keeps whatever was already set. The method works on the
 * controller's shared Model through a HasValue check followed by a Value assignment for each
 * property. Most defaults are constants. Two of them depend on Model.InitAction, and one is read
 * from application configuration. One default is applied to the current dossier object instead of
 * to the model itself.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeObjectClassificationForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Overrides the base controller's default-setting step for this procedure document. It
        /// never overwrites a value that is already present. It reads Model.InitAction but never
        /// defaults it, so the mode-dependent branches below depend on InitAction having been set
        /// before this runs.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each block follows the same rule: the assignment runs only when the property reports
            // no value, so a value of false or zero that was set deliberately is kept as it is.
            if (!Model.IsOpened.HasValue)
            {
                Model.IsOpened.Value = false;
            }
            // The data sheet questions mode follows the init action. Amendment gives Amendment,
            // while View and Create both give View. Any other InitAction value matches no branch
            // and leaves the mode unset.
            if ((Model.InitAction == ProcedureEditInitActionEnum.Amendment))
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.Amendment;
                }
            }
            else if ((Model.InitAction == ProcedureEditInitActionEnum.View))
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.View;
                }
            }
            else if ((Model.InitAction == ProcedureEditInitActionEnum.Create))
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.View;
                }
            }
            // These flags have no branch on InitAction and get the same default in every mode.
            if (!Model.OnLotImport.HasValue)
            {
                Model.OnLotImport.Value = false;
            }
            if (!Model.UseDataSheetSummary.HasValue)
            {
                Model.UseDataSheetSummary.Value = true;
            }
            if (!Model.OnPostItEdition.HasValue)
            {
                Model.OnPostItEdition.Value = false;
            }
            if (!Model.BiddersGridListEndIndex.HasValue)
            {
                // The end index comes from the "DefaultGridPageSize" application setting, which is
                // parsed each time the index is missing. For example, a setting of "20" yields 20.
                // A missing key passes null to Int32.Parse, which throws ArgumentNullException,
                // and a non-numeric value throws FormatException. Either exception aborts the
                // remaining defaults.
                Model.BiddersGridListEndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.IsEditActionAvailable.HasValue)
            {
                Model.IsEditActionAvailable.Value = true;
            }
            if (!Model.ValidateProcedureTeam.HasValue)
            {
                Model.ValidateProcedureTeam.Value = false;
            }
            if (!Model.LotsEnabled.HasValue)
            {
                Model.LotsEnabled.Value = true;
            }
            if (!Model.IsRegisterToReplyAvailable.HasValue)
            {
                Model.IsRegisterToReplyAvailable.Value = false;
            }
            if (!Model.DataSheetIsInStepManager.HasValue)
            {
                Model.DataSheetIsInStepManager.Value = true;
            }
            if (!Model.HasAccessToManageTeam.HasValue)
            {
                Model.HasAccessToManageTeam.Value = false;
            }
            // FlatTreeSort becomes true for Amendment, View and Create. Unlike the earlier mode
            // check, this chain has a final else, so any other InitAction gives false rather than
            // leaving the value unset.
            if ((Model.InitAction == ProcedureEditInitActionEnum.Amendment))
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if ((Model.InitAction == ProcedureEditInitActionEnum.View))
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if ((Model.InitAction == ProcedureEditInitActionEnum.Create))
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = false;
                }
            }
            if (!Model.AssociateAquisitionsWithProcedure.HasValue)
            {
                Model.AssociateAquisitionsWithProcedure.Value = true;
            }
            if (!Model.HasPriceListQuestions.HasValue)
            {
                Model.HasPriceListQuestions.Value = true;
            }
            if (!Model.IsViewAsSupplierActionAvailable.HasValue)
            {
                Model.IsViewAsSupplierActionAvailable.Value = true;
            }
            if (!Model.IsPrintPdfActionAvailable.HasValue)
            {
                Model.IsPrintPdfActionAvailable.Value = true;
            }
            if (!Model.CustomSupplierBusinessCardName.HasValue)
            {
                // The business card name is a fixed string default. It is paired with the card
                // location and card type defaults set further down.
                Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
            }
            if (!Model.IsCopyRequestActionAvailable.HasValue)
            {
                Model.IsCopyRequestActionAvailable.Value = false;
            }
            // The page number defaults to 0, while the start index below defaults to 1. Each
            // pagination value is checked on its own, so a model that arrives with only some of
            // them set keeps those and receives defaults for the rest.
            if (!Model.BiddersGridListPageNumber.HasValue)
            {
                Model.BiddersGridListPageNumber.Value = 0;
            }
            if (!Model.SupplierBusinessCardLocation.HasValue)
            {
                Model.SupplierBusinessCardLocation.Value = CardLocationDataContract.Bottom;
            }
            if (!Model.SummaryMode.HasValue)
            {
                Model.SummaryMode.Value = DataSheetSummaryModeDataContract.Automatic;
            }
            if (!Model.IsPublicityAmendment.HasValue)
            {
                Model.IsPublicityAmendment.Value = false;
            }
            if (!Model.SupplierBusinessCardType.HasValue)
            {
                Model.SupplierBusinessCardType.Value = CardTypeDataContract.None;
            }
            if (!Model.ItemBoxVisible.HasValue)
            {
                Model.ItemBoxVisible.Value = false;
            }
            if (!Model.BiddersGridListStartIndex.HasValue)
            {
                Model.BiddersGridListStartIndex.Value = 1;
            }
            // This default is set on the object held in Model.CurrentDossier rather than on the
            // model. It reads CurrentDossier.Value directly, with no HasValue check on
            // CurrentDossier itself.
            if (!Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
            {
                Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
            }
            if (!Model.IsOnPrintMode.HasValue)
            {
                Model.IsOnPrintMode.Value = false;
            }
            if (!Model.TaskOwnersValidation.HasValue)
            {
                Model.TaskOwnersValidation.Value = false;
            }
            if (!Model.NoAcquisitionsProceedProcedureCreation.HasValue)
            {
                Model.NoAcquisitionsProceedProcedureCreation.Value = true;
            }
            // The action-availability flags are mixed. Amendment creation, copy request and Excel
            // export default to off, while view as supplier, PDF printing and export all default
            // to on.
            if (!Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            // The two base price comparison flags both default to false. This method does not
            // compute them from any price.
            if (!Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
            {
                Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
            }
            if (!Model.DataSheetSummaryDisplayed.HasValue)
            {
                Model.DataSheetSummaryDisplayed.Value = true;
            }
            if (!Model.IsExportableToExcel.HasValue)
            {
                Model.IsExportableToExcel.Value = false;
            }
            if (!Model.UseDataSheetManagerItemBox.HasValue)
            {
                Model.UseDataSheetManagerItemBox.Value = true;
            }
            if (!Model.SuggestDatesAvailable.HasValue)
            {
                Model.SuggestDatesAvailable.Value = false;
            }
            if (!Model.BasePriceHigherThanAquisitionsValue.HasValue)
            {
                Model.BasePriceHigherThanAquisitionsValue.Value = false;
            }
            if (!Model.IsTeamEditable.HasValue)
            {
                Model.IsTeamEditable.Value = false;
            }
            // This is the last default. Because the method has no return value and no further
            // steps, anything still unset afterwards was never covered by a block here.
            if (!Model.IsExportAllActionAvailable.HasValue)
            {
                Model.IsExportAllActionAvailable.Value = true;
            }
        }
    }
}
