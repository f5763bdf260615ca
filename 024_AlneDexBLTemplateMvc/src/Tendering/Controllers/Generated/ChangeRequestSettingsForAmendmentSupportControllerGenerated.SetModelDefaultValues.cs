/*
 * Fills in default values on the procedure edit model held by this controller, setting each value
 * only when it has none yet, so values already present on the model are kept. Most defaults are
 * fixed booleans, enum members or a card name. Two settings depend on the model's InitAction, and
 * the bidders grid end index is read from the application's configuration. Because every
 * assignment is guarded by HasValue, calling the method again changes nothing once all values are
 * set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	using AlneDex.Services.Marketplace.Contracts.DataSheet;

	using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;


	using System.Configuration;

	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Overrides the base controller's hook for model defaults. Each block tests HasValue
		/// before it assigns, so the blocks are independent of one another. The InitAction checks
		/// read a value that this method never sets.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
            if (!this.Model.IsOpened.HasValue)
            {
                this.Model.IsOpened.Value = false;
            }
            // The questions availability mode depends on InitAction: Amendment gets
            // OnlyShowAnswers, while View and Create get NoAnswers. Any other InitAction value
            // leaves the mode without a value here. FlatTreeSort below differs because its chain
            // has an else branch.
            if (this.Model.InitAction == ProcedureEditInitActionEnum.Amendment)
            {
                if (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
					this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.OnlyShowAnswers;
                }
            }
            else if (this.Model.InitAction == ProcedureEditInitActionEnum.View)
            {
                // View and Create share the same NoAnswers default but are tested as separate
                // branches.
                if (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
					this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.NoAnswers;
                }
            }
            else if (this.Model.InitAction == ProcedureEditInitActionEnum.Create)
            {
                if (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
					this.Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.NoAnswers;
                }
            }
            // From here the defaults are fixed whatever the InitAction is, except for the
            // FlatTreeSort chain further down.
            if (!this.Model.OnLotImport.HasValue)
            {
                this.Model.OnLotImport.Value = false;
            }
            if (!this.Model.UseDataSheetSummary.HasValue)
            {
                this.Model.UseDataSheetSummary.Value = true;
            }
            if (!this.Model.OnPostItEdition.HasValue)
            {
                this.Model.OnPostItEdition.Value = false;
            }
            // The bidders grid paging defaults are spread through this method: the end index is
            // set here, the page number further down is set to 0, and the start index is set to 1.
            if (!this.Model.BiddersGridListEndIndex.HasValue)
            {
                // Reads the DefaultGridPageSize app setting each time this line is reached. If the
                // key is missing, AppSettings returns null and int.Parse throws
                // ArgumentNullException. A non-numeric value makes it throw FormatException. With
                // a setting of "20", the end index becomes 20 while the start index defaults to 1.
                this.Model.BiddersGridListEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.IsEditActionAvailable.HasValue)
            {
                this.Model.IsEditActionAvailable.Value = true;
            }
            if (!this.Model.ValidateProcedureTeam.HasValue)
            {
                this.Model.ValidateProcedureTeam.Value = false;
            }
            if (!this.Model.LotsEnabled.HasValue)
            {
                this.Model.LotsEnabled.Value = true;
            }
            if (!this.Model.IsRegisterToReplyAvailable.HasValue)
            {
                this.Model.IsRegisterToReplyAvailable.Value = false;
            }
            if (!this.Model.DataSheetIsInStepManager.HasValue)
            {
                this.Model.DataSheetIsInStepManager.Value = true;
            }
            if (!this.Model.HasAccessToManageTeam.HasValue)
            {
                this.Model.HasAccessToManageTeam.Value = false;
            }
            // FlatTreeSort is true for Amendment, View and Create and false for any other
            // InitAction. Unlike the availability mode, it therefore always has a value after this
            // chain.
            if (this.Model.InitAction == ProcedureEditInitActionEnum.Amendment)
            {
                if (!this.Model.FlatTreeSort.HasValue)
                {
                    this.Model.FlatTreeSort.Value = true;
                }
            }
            else if (this.Model.InitAction == ProcedureEditInitActionEnum.View)
            {
                if (!this.Model.FlatTreeSort.HasValue)
                {
                    this.Model.FlatTreeSort.Value = true;
                }
            }
            else if (this.Model.InitAction == ProcedureEditInitActionEnum.Create)
            {
                if (!this.Model.FlatTreeSort.HasValue)
                {
                    this.Model.FlatTreeSort.Value = true;
                }
            }
            else
            {
                // Reached for any InitAction other than the three named above.
                if (!this.Model.FlatTreeSort.HasValue)
                {
                    this.Model.FlatTreeSort.Value = false;
                }
            }
            if (!this.Model.AssociateAquisitionsWithProcedure.HasValue)
            {
                this.Model.AssociateAquisitionsWithProcedure.Value = true;
            }
            if (!this.Model.HasPriceListQuestions.HasValue)
            {
                this.Model.HasPriceListQuestions.Value = true;
            }
            if (!this.Model.IsViewAsSupplierActionAvailable.HasValue)
            {
                this.Model.IsViewAsSupplierActionAvailable.Value = true;
            }
            if (!this.Model.IsPrintPdfActionAvailable.HasValue)
            {
                this.Model.IsPrintPdfActionAvailable.Value = true;
            }
            // The business card name, location and type defaults are set in separate blocks. Each
            // is filled on its own, so a model can end up mixing a value set earlier with these
            // defaults.
            if (!this.Model.CustomSupplierBusinessCardName.HasValue)
            {
                this.Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
            }
            if (!this.Model.IsCopyRequestActionAvailable.HasValue)
            {
                this.Model.IsCopyRequestActionAvailable.Value = false;
            }
            // The page number starts at 0, while the start index further down starts at 1. These
            // are separate values, and changing one here does not change the other.
            if (!this.Model.BiddersGridListPageNumber.HasValue)
            {
                this.Model.BiddersGridListPageNumber.Value = 0;
            }
            if (!this.Model.SupplierBusinessCardLocation.HasValue)
            {
                this.Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.Right;
            }
            if (!this.Model.SummaryMode.HasValue)
            {
                this.Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.AdvanceRequestItems;
            }
            if (!this.Model.IsPublicityAmendment.HasValue)
            {
                this.Model.IsPublicityAmendment.Value = false;
            }
            if (!this.Model.SupplierBusinessCardType.HasValue)
            {
                this.Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.ProcurementProcedureSupplier;
            }
            if (!this.Model.ItemBoxVisible.HasValue)
            {
                this.Model.ItemBoxVisible.Value = false;
            }
            if (!this.Model.BiddersGridListStartIndex.HasValue)
            {
                this.Model.BiddersGridListStartIndex.Value = 1;
            }
            // Reads CurrentDossier.Value before testing the nested flag, so this step needs the
            // model's current dossier to be available when the method runs.
            if (!this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
            {
                this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
            }
            if (!this.Model.IsOnPrintMode.HasValue)
            {
                this.Model.IsOnPrintMode.Value = false;
            }
            if (!this.Model.TaskOwnersValidation.HasValue)
            {
                this.Model.TaskOwnersValidation.Value = false;
            }
            if (!this.Model.NoAcquisitionsProceedProcedureCreation.HasValue)
            {
                this.Model.NoAcquisitionsProceedProcedureCreation.Value = true;
            }
            if (!this.Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                this.Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            if (!this.Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
            {
                this.Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
            }
            if (!this.Model.DataSheetSummaryDisplayed.HasValue)
            {
                this.Model.DataSheetSummaryDisplayed.Value = true;
            }
            if (!this.Model.IsExportableToExcel.HasValue)
            {
                this.Model.IsExportableToExcel.Value = false;
            }
            if (!this.Model.UseDataSheetManagerItemBox.HasValue)
            {
                this.Model.UseDataSheetManagerItemBox.Value = true;
            }
            if (!this.Model.SuggestDatesAvailable.HasValue)
            {
                this.Model.SuggestDatesAvailable.Value = false;
            }
            if (!this.Model.BasePriceHigherThanAquisitionsValue.HasValue)
            {
                this.Model.BasePriceHigherThanAquisitionsValue.Value = false;
            }
            if (!this.Model.IsTeamEditable.HasValue)
            {
                this.Model.IsTeamEditable.Value = false;
            }
            // The export-all action defaults to available, as do the view-as-supplier and
            // print-PDF actions. The copy-request and create-amendment actions above default to
            // unavailable.
            if (!this.Model.IsExportAllActionAvailable.HasValue)
            {
                this.Model.IsExportAllActionAvailable.Value = true;
            }
		}
	}
}
