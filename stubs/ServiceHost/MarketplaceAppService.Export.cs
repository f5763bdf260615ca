// Part of the stand-in for the Marketplace App backend (MarketplaceAppService.cs): the "Export" job of part 024's plan edit ("Export
// all" and the Excel menus' exports): the plan's acquisitions and needs kept (those its entity type asks for) are written as a
// workbook (CSV for the kinds named CSV) and stored in the archive by the Community App stand-in's export (AppService.Exports.cs,
// the same file as its plan View's export), their members under the Community App's item contract; the job is finished, with the
// file's id and name.
namespace ServiceHost.Marketplace
{
    using System.Linq;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AnnualPurchasingPlanNASupplierDataContract = AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNASupplierDataContract;

    public partial class AppService
    {
        /// <summary>The export job of the plan asked for, done: its acquisitions and needs kept, as the job's entity type asks, stored as
        /// the Community App stand-in's exports are.</summary>
        private static AsyncRequestDataContract ExportJob(CreateImportExportAppJobRequestMessage request)
        {
            string feedbackData, contentData;
            ServiceHost.Community.AppService.ExportPlanItems(request.AppId, request.EntityType, PlanAcquisitions(request.AppId).Select(ServiceHost.Community.AppService.Copy<AnnualPurchasingPlanNASupplierDataContract>),
                out feedbackData, out contentData);
            return new AsyncRequestDataContract { State = AsyncRequestStateDataContract.Finished, EntityIdentifier = request.AppId, FeedbackData = feedbackData, ContentData = contentData };
        }
    }
}
