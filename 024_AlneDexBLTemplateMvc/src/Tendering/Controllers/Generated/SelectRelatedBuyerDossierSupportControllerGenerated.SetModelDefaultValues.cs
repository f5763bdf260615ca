/*
 * Fills unset properties of the procedure edit model with fixed defaults and leaves any property
 * that already holds a value untouched. Each block checks the property wrapper's HasValue and
 * assigns Value only when it is false. Most defaults are constants.
 * DataSheetQuestionsAvailabilityMode and FlatTreeSort depend on Model.InitAction, and the bidders
 * grid end index is read from application configuration. One default is written on the nested
 * CurrentDossier object rather than on the model itself.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using System.Configuration;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public
    abstract partial class
        SelectRelatedBuyerDossierSupportControllerGenerated
        : BusinessLineSupportControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Overrides the base controller's default-setting hook for ProcedureEditModel. No block
        /// reads a value written by another, so the blocks can be reordered freely. Because every
        /// assignment is guarded by HasValue, calling the method a second time changes nothing.
        /// </summary>
        protected override void SetModelDefaultValues()

        {
            // Flags such as IsOpened default to false here. A false default leaves the related
            // state or action off unless something sets it before this method runs.
            if (!Model.IsOpened.HasValue)
            {
                Model.IsOpened.Value = false;
            }

            // Amendment gets AvailableOne, while View and ScheduleEdit get AvailableAll. For any
            // other InitAction no branch matches, so DataSheetQuestionsAvailabilityMode stays
            // unset after this method.
            if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.AvailableOne;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.View)
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.AvailableAll;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.ScheduleEdit)
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.AvailableAll;
                }
            }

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
                // AppSettings returns null for a missing DefaultGridPageSize key, and int.Parse
                // then throws ArgumentNullException. A non-numeric value throws FormatException
                // instead. With the setting "20" and the defaults further down, an unset bidders
                // grid gets start index 1, end index 20 and page number 0.
                Model.BiddersGridListEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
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

            // Unlike the availability mode above, FlatTreeSort gets a value for every InitAction.
            // Amendment, View and ScheduleEdit set it to true, and the final else sets false for
            // any other action. Each path still keeps a value that was already present.
            if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.View)
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.ScheduleEdit)
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if (!Model.FlatTreeSort.HasValue)
            {
                Model.FlatTreeSort.Value = false;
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
                // This verbatim string is the default supplier business card name. It is used
                // alongside the Marketplace location and Tendering type defaults set below.
                Model.CustomSupplierBusinessCardName.Value = @"RequestViewBusinessCard";
            }

            if (!Model.IsCopyRequestActionAvailable.HasValue)
            {
                Model.IsCopyRequestActionAvailable.Value = false;
            }

            if (!Model.BiddersGridListPageNumber.HasValue)
            {
                // Page number 0 pairs with start index 1, set further down. The two are set
                // independently, so a caller that presets only one of them keeps that value while
                // the other still receives its default.
                Model.BiddersGridListPageNumber.Value = 0;
            }

            if (!Model.SupplierBusinessCardLocation.HasValue)
            {
                // Together with CustomSupplierBusinessCardName and SupplierBusinessCardType, this
                // fixes the default supplier business card to the Marketplace location.
                Model.SupplierBusinessCardLocation.Value = CardLocationDataContract.Marketplace;
            }

            if (!Model.SummaryMode.HasValue)
            {
                // SummaryMode defaults to Main from the data sheet contracts. This is independent
                // of UseDataSheetSummary and DataSheetSummaryDisplayed, which both default to
                // true.
                Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.Main;
            }

            if (!Model.IsPublicityAmendment.HasValue)
            {
                Model.IsPublicityAmendment.Value = false;
            }

            if (!Model.SupplierBusinessCardType.HasValue)
            {
                Model.SupplierBusinessCardType.Value = CardTypeDataContract.Tendering;
            }

            if (!Model.ItemBoxVisible.HasValue)
            {
                Model.ItemBoxVisible.Value = false;
            }

            if (!Model.BiddersGridListStartIndex.HasValue)
            {
                Model.BiddersGridListStartIndex.Value = 1;
            }

            // Model.CurrentDossier.Value is dereferenced without a check. It must therefore be
            // non-null when this method runs, or a NullReferenceException is thrown before any of
            // the later defaults are applied.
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

            // NoAcquisitionsProceedProcedureCreation defaults to true.
            // AssociateAquisitionsWithProcedure, set above, also defaults to true.
            if (!Model.NoAcquisitionsProceedProcedureCreation.HasValue)
            {
                Model.NoAcquisitionsProceedProcedureCreation.Value = true;
            }

            if (!Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                Model.IsCreateAmendmentActionAvailable.Value = false;
            }

            // Both BasePriceHigherThan flags, this one and BasePriceHigherThanAquisitionsValue
            // below, start as false when unset.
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
                // UseDataSheetManagerItemBox defaults to true, while ItemBoxVisible above defaults
                // to false. The two are set independently of each other.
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

            // This is the last default applied. Like every block before it, it assigns only when
            // the property is unset, so a false already on the model remains false.
            if (!Model.IsExportAllActionAvailable.HasValue)
            {
                Model.IsExportAllActionAvailable.Value = true;
            }

        }
    }
}
