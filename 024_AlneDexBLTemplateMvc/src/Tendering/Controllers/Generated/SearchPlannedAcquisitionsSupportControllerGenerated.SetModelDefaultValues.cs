/*
 * Fills in defaults for the procedure edit model's optional properties, setting each one only when
 * it does not yet hold a value, so anything already assigned stays as it is. Most defaults are
 * fixed constants; two depend on Model.InitAction, and the bidders grid end index comes from the
 * application settings. The method reads Model.InitAction and Model.CurrentDossier, so both must
 * be populated before it is called.
 */
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models.Shared;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Versioning;
using Fenlalio.CommonLibrary.Web.Filters;
using Fenlalio.ReferenceData.Mvc.Filters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Sets default values for model properties when not defined.
        /// </summary>
		protected override void SetModelDefaultValues()
		{
			
			
			
			
			// Each property is a wrapper exposing HasValue and Value, and every block below
			// follows the same pattern: only an unset wrapper gets a default, so calling the
			// method again changes nothing that is already filled.
			if (!Model.IsOpened.HasValue)
			{
				Model.IsOpened.Value = false;
			}
			
			
			
			// The questions availability mode depends on the init action: Amendment gives New,
			// while View and Edit both give View. Any other init action has no branch here, so the
			// mode stays unset.
			if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
			{
				if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.New;
				}
			}
			else if (Model.InitAction == ProcedureEditInitActionEnum.View)
			{
				if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.View;
				}
			}
			else if (Model.InitAction == ProcedureEditInitActionEnum.Edit)
			{
				if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
				{
					Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.View;
				}
			}
			
			// These flags have no dependency on each other, so their order does not matter; each
			// keeps any value set before this method runs.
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
			// The grid's end index is the only default read from the application settings.
			if (!Model.BiddersGridListEndIndex.HasValue)
			{
				// This parses the "DefaultGridPageSize" app setting with int.Parse. If the key is
				// missing, the null string makes int.Parse throw ArgumentNullException, and a
				// non-numeric value throws FormatException. With a setting of "20" and nothing set
				// yet, the grid ends up with start index 1, page number 0 and end index 20.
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
			
			// Amendment, View and Edit all default the flat tree sort to true, so the three
			// branches give the same result.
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
			else if (Model.InitAction == ProcedureEditInitActionEnum.Edit)
			{
				if (!Model.FlatTreeSort.HasValue)
				{
					Model.FlatTreeSort.Value = true;
				}
			}
			else 
			{
				// Every other init action, including any value not named above, defaults the flat
				// tree sort to false.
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
				// The default business card name is a fixed string literal, used only when no name
				// has been set.
				Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
			}
			if (!Model.IsCopyRequestActionAvailable.HasValue)
			{
				Model.IsCopyRequestActionAvailable.Value = false;
			}
			// The page number starts at 0 while the start index further down starts at 1, so the
			// two values use different bases.
			if (!Model.BiddersGridListPageNumber.HasValue)
			{
				Model.BiddersGridListPageNumber.Value = 0;
			}
			if (!Model.SupplierBusinessCardLocation.HasValue)
			{
				// The card location and card type defaults are enum members from the business card
				// contracts and are set independently of each other.
				Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.BusinessCardExtension;
			}
			if (!Model.SummaryMode.HasValue)
			{
				Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.ReplySummary;
			}
			if (!Model.IsPublicityAmendment.HasValue)
			{
				Model.IsPublicityAmendment.Value = false;
			}
			if (!Model.SupplierBusinessCardType.HasValue)
			{
				Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.ExternalCard;
			}
			if (!Model.ItemBoxVisible.HasValue)
			{
				Model.ItemBoxVisible.Value = false;
			}
			if (!Model.BiddersGridListStartIndex.HasValue)
			{
				Model.BiddersGridListStartIndex.Value = 1;
			}
			// This reaches through CurrentDossier.Value without checking CurrentDossier.HasValue,
			// so the dossier must already hold an object when this runs. Otherwise the nested flag
			// cannot be read or set.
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
			// The two base-price flags both default to false, and nothing in this method computes
			// them from prices.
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
			if (!Model.IsExportAllActionAvailable.HasValue)
			{
				// This is the last default; the method returns nothing and works only by changing
				// Model in place.
				Model.IsExportAllActionAvailable.Value = true;
			}
		}
	}
}
