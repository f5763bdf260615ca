// Part of the stand-in for the Marketplace App backend (MarketplaceAppService.cs): the import and export jobs of part 024's plan edit
// (CreateImportExportAppJob) and their check (CheckIfImportExportAPPHasFinished). A job is done when it is created: an import's work is
// ImportJob's (MarketplaceAppService.Import.cs), an export's ExportJob's (MarketplaceAppService.Export.cs); the job is kept under the
// next id, which is answered; the check answers the job kept of the id asked, finished (not finished for one it does not keep). A job
// of another operation is answered empty (no job).
namespace ServiceHost.Marketplace
{
    using System.Collections.Generic;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public partial class AppService
    {
        // The jobs made, by id.
        private static readonly Dictionary<long, AsyncRequestDataContract> jobs = new Dictionary<long, AsyncRequestDataContract>();

        public CreateImportExportAppJobResponseMessage CreateImportExportAppJob(CreateImportExportAppJobRequestMessage request)
        {
            if (request.OperationType != "Import" && request.OperationType != "Export")
                return new CreateImportExportAppJobResponseMessage();
            AsyncRequestDataContract job = request.OperationType == "Import" ? ImportJob(request) : ExportJob(request);
            lock (jobs)
            {
                job.Id = jobs.Count + 1;
                jobs[job.Id] = job;
            }
            return new CreateImportExportAppJobResponseMessage { AsyncRequestId = job.Id };
        }

        public CheckIfImportExportAPPHasFinishedResponseMessage CheckIfImportExportAPPHasFinished(CheckIfImportExportAPPHasFinishedRequestMessage request)
        {
            AsyncRequestDataContract job;
            lock (jobs)
                jobs.TryGetValue(request.AsyncRequestId, out job);
            return new CheckIfImportExportAPPHasFinishedResponseMessage { hasFinished = job != null && job.State == AsyncRequestStateDataContract.Finished, AsyncRequest = job };
        }
    }
}
