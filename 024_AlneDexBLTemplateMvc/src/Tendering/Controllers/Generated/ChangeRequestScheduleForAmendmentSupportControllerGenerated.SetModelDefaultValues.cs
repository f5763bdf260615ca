/*
 * Fills in default values on the procedure edit model for the amendment-support change request
 * schedule, touching only properties whose HasValue is false so that values already present are
 * kept. Most defaults are fixed constants. Two of them, the data sheet questions availability mode
 * and the flat tree sort flag, depend on the model's InitAction. The bidders grid end index comes
 * from application configuration. All work happens on the Model inherited from
 * ProcedureDocumentControllerBase.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
  {
    /// <summary>
    /// Every step uses the same guard: test HasValue and assign only when empty. Running this again
    /// after the values are set therefore changes nothing.
    /// </summary>
    protected override void SetModelDefaultValues()
    {
      if (!Model.IsOpened.HasValue)
      {
        Model.IsOpened.Value = false;
      }
      // Amendment maps to the Amendment question mode, while View and View_OnPageViewer both map
      // to Procedure. Any other InitAction leaves this mode unset here.
      if (Model.InitAction == Models.ProcedureEditInitActionEnum.Amendment)
      {
        if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
        {
          Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Amendment;
        }
      }
      else if (Model.InitAction == Models.ProcedureEditInitActionEnum.View)
      {
        if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
        {
          Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Procedure;
        }
      }
      else if (Model.InitAction == Models.ProcedureEditInitActionEnum.View_OnPageViewer)
      {
        if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
        {
          Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Procedure;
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
        // The DefaultGridPageSize app setting must exist and hold an integer, because int.Parse
        // throws on a missing or non-numeric value. With a setting of 20, the bidders grid starts
        // at start index 1, end index 20 and page number 0.
        Model.BiddersGridListEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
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
      // The three actions that receive a question mode above also default FlatTreeSort to true.
      // Every other InitAction defaults it to false, so this chain, unlike the earlier one, always
      // reaches an assignment when the flag is empty.
      if (Model.InitAction == Models.ProcedureEditInitActionEnum.Amendment)
      {
        if (!Model.FlatTreeSort.HasValue)
        {
          Model.FlatTreeSort.Value = true;
        }
      }
      else if (Model.InitAction == Models.ProcedureEditInitActionEnum.View)
      {
        if (!Model.FlatTreeSort.HasValue)
        {
          Model.FlatTreeSort.Value = true;
        }
      }
      else if (Model.InitAction == Models.ProcedureEditInitActionEnum.View_OnPageViewer)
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
        // The card name is a fixed string, defaulted alongside the Buyer location and Detailed
        // card type set further down.
        Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
      }
      if (!Model.IsCopyRequestActionAvailable.HasValue)
      {
        Model.IsCopyRequestActionAvailable.Value = false;
      }
      // The page number starts at 0 while the start index starts at 1, so the two bidders grid
      // counters use different bases.
      if (!Model.BiddersGridListPageNumber.HasValue)
      {
        Model.BiddersGridListPageNumber.Value = 0;
      }
      if (!Model.SupplierBusinessCardLocation.HasValue)
      {
        Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.Buyer;
      }
      if (!Model.SummaryMode.HasValue)
      {
        Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.Edit;
      }
      if (!Model.IsPublicityAmendment.HasValue)
      {
        Model.IsPublicityAmendment.Value = false;
      }
      if (!Model.SupplierBusinessCardType.HasValue)
      {
        Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Detailed;
      }
      if (!Model.ItemBoxVisible.HasValue)
      {
        Model.ItemBoxVisible.Value = false;
      }
      if (!Model.BiddersGridListStartIndex.HasValue)
      {
        Model.BiddersGridListStartIndex.Value = 1;
      }
      // This reaches through CurrentDossier.Value, so a dossier object must already be on the
      // model before this method runs. Only the dossier's own flag is defaulted here, never the
      // dossier itself.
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
      if (!Model.IsCreateAmendmentActionAvailable.HasValue)
      {
        Model.IsCreateAmendmentActionAvailable.Value = false;
      }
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
      // Action availability defaults are mixed: view as supplier, print PDF and export all start
      // enabled, while copy request and create amendment start disabled.
      if (!Model.IsExportAllActionAvailable.HasValue)
      {
        Model.IsExportAllActionAvailable.Value = true;
      }
    }
  }
}
