// Stand-in for the product's own code: the data sheet manager's price list export, which answers with part 025's message (the data
// sheet manager's stand-in in AlneDex/ cannot name it): the data sheet service's export of the questionnaire's price list.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet;
    using AlneDex.DataSheetManager.DataSheet.Controllers;

    public static class DataSheetManagerControllerExtensions
    {
        public static DataSheetExportPriceListToExcelResponseMessage ExportPriceListToExcel(this DataSheetManagerController controller, long questionnaireId)
        {
            using (var client = new DataSheetServiceClient())
            {
                return client.DataSheetExportPriceListToExcel(new DataSheetExportPriceListToExcelRequestMessage(controller.CurrentUserContext) { ContainerId = questionnaireId });
            }
        }
    }
}
