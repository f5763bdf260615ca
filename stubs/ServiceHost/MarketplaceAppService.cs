// Stand-in for the Marketplace App backend (AlneDex.Services.Marketplace.Contracts.App.IAppService), which no part ships: adding
// planned acquisitions to a buyer dossier (part 024's planned acquisitions search dialog and its plan edit's dialog relating an
// acquisition with procedures) answers the dossier sent, related to the plan (its id), with no error, and keeps it among the related
// procedures of the acquisitions added (MarketplaceAppService.Relations.cs); a plan asked for by its id (part 024's plan management
// opens a plan so, its plan edit reads its state) answers the plan the business-line App stand-in keeps (its id alone for one it does
// not keep). It keeps the acquisitions and needs saved for a plan (part 024's acquisition and need dialogs save them) in memory: a
// new one gets an id, one of no kind (the acquisition dialog sends none) is an acquisition, one saved again replaces the one of its
// id, the plan's acquisitions search answers its acquisitions (by page, each with its unique identifier and marked with import errors
// when imported so) with their count, and one is answered by its id. It publishes a plan (the business-line App stand-in's save to
// publish calls it): the plan and its acquisitions and needs are put where the Community App backend keeps the supplier plans (the
// Community App stand-in), under an asynchronous request, kept, finished with the plan's id; the publishing's check answers the
// request kept of the id asked (not finished for one it does not keep). The acquisitions search for a procedure and its count, like
// the backend's other operations, answer empty. The needs' search and the removal, the plan edit's import and export jobs and their
// check and the delete of plans are in the other pieces (MarketplaceAppService.*.cs).
namespace ServiceHost.Marketplace
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public partial class AppService
    {
        public AddPlannedAcquisitionToBuyerDossierResponseMessage AddPlannedAcquisitionToBuyerDossier(AddPlannedAcquisitionToBuyerDossierRequestMessage request)
        {
            BuyerDossierDataContract dossier = request.CurrentDossierToUpdate ?? new BuyerDossierDataContract();
            dossier.APPIdId = request.APPId;
            RelateWithDossier(request, dossier);
            return new AddPlannedAcquisitionToBuyerDossierResponseMessage { Error = string.Empty, CurrentDossierUpdated = dossier };
        }

        public AnnualPurchasingPlanGetByIdResponseMessage AnnualPurchasingPlanGetById(AnnualPurchasingPlanGetByIdRequestMessage request)
        {
            return new AnnualPurchasingPlanGetByIdResponseMessage { QueryResult = ServiceHost.BLTemplate.AppService.KeptPlan(request.Id) ?? new AnnualPurchasingPlanDataContract { Id = request.Id } };
        }

        private static readonly List<AnnualPurchasingPlanNADataContract> Acquisitions = new List<AnnualPurchasingPlanNADataContract>();
        private static long lastAcquisitionId;

        public SaveAcquisitionNeedResponseMessage SaveAcquisitionNeed(SaveAcquisitionNeedRequestMessage request)
        {
            AnnualPurchasingPlanNADataContract acquisition = request.AcquisitionNeedToSave;
            if (acquisition == null)
                return new SaveAcquisitionNeedResponseMessage();
            acquisition.AnnualPurchasingPlanRelationAPPIdId = request.AppId;
            if (acquisition.Type == null || acquisition.Type == TypeLOVDataContract.NONE)
                acquisition.Type = TypeLOVDataContract.Acquisition;
            lock (Acquisitions)
            {
                if (acquisition.Id <= 0)
                    acquisition.Id = ++lastAcquisitionId;
                Acquisitions.RemoveAll(kept => kept.Id == acquisition.Id);
                Acquisitions.Add(acquisition);
            }
            return new SaveAcquisitionNeedResponseMessage { SavedAcquisitionNeedToSave = acquisition };
        }

        public AcquisitionsSearchResponseMessage AcquisitionsSearch(AcquisitionsSearchRequestMessage request)
        {
            var found = new CustomListDataContract<AcquisitionsSearchQueryResultSetDataContract>();
            int start = request.QueryParameters?.StartIdx ?? 1, end = request.QueryParameters?.EndIdx ?? int.MaxValue;
            foreach (AnnualPurchasingPlanNADataContract acquisition in PlanItems(request.QueryParameters?.APPId, false).Skip(start - 1).Take(end - start + 1))
                found.Add(new AcquisitionsSearchQueryResultSetDataContract
                {
                    Id = acquisition.Id,
                    Description = acquisition.Description,
                    Categories = acquisition.Categories,
                    ContactName = acquisition.ContactName,
                    ContactPhone = acquisition.ContactPhone,
                    ContactEmail = acquisition.ContactEmail,
                    ExpectedTotalValue = acquisition.ExpectedTotalValue,
                    PPCUniqueName = acquisition.PPCUniqueName,
                    UniqueIdentifier = AcquisitionUniqueIdentifier(acquisition.Id),
                    HasImportErrors = ImportedWithErrors(acquisition.Id),
                });
            return new AcquisitionsSearchResponseMessage { QueryResult = found };
        }

        public AcquisitionsSearchTotalRowsResponseMessage AcquisitionsSearchTotalRows(AcquisitionsSearchTotalRowsRequestMessage request)
        {
            return new AcquisitionsSearchTotalRowsResponseMessage
            {
                QueryResult = new CustomListDataContract<AcquisitionsSearchTotalRowsQueryResultSetDataContract> { new AcquisitionsSearchTotalRowsQueryResultSetDataContract { TotalRows = PlanItems(request.QueryParameters?.APPId, false).Count } },
            };
        }

        public GetAcquisitionNeedByIdResponseMessage GetAcquisitionNeedById(GetAcquisitionNeedByIdRequestMessage request)
        {
            lock (Acquisitions)
                return new GetAcquisitionNeedByIdResponseMessage { AcquisitionNeed = Acquisitions.FirstOrDefault(kept => kept.Id == request.Id) };
        }

        private static readonly Dictionary<long, AsyncRequestDataContract> publishings = new Dictionary<long, AsyncRequestDataContract>();

        /// <summary>Publishes the plan (to the Community App stand-in, with its acquisitions and needs) and answers the id of its
        /// asynchronous request, kept finished with the plan's id.</summary>
        internal static long PublishApp(AnnualPurchasingPlanDataContract plan, RequestMessageInfo info)
        {
            ServiceHost.Community.AppService.PublishPlan(plan, PlanAcquisitions(plan.Id), info);
            lock (publishings)
            {
                var publishing = new AsyncRequestDataContract { Id = publishings.Count + 1, State = AsyncRequestStateDataContract.Finished, EntityIdentifier = plan.Id };
                publishings[publishing.Id] = publishing;
                return publishing.Id;
            }
        }

        public CheckIfPublishAppHasFinishedResponseMessage CheckIfPublishAppHasFinished(CheckIfPublishAppHasFinishedRequestMessage request)
        {
            AsyncRequestDataContract publishing;
            lock (publishings)
                publishings.TryGetValue(request.AsyncRequestId, out publishing);
            return new CheckIfPublishAppHasFinishedResponseMessage { hasFinished = publishing != null && publishing.State == AsyncRequestStateDataContract.Finished, AsyncRequest = publishing };
        }

        internal static List<AnnualPurchasingPlanNADataContract> PlanAcquisitions(long? planId)
        {
            lock (Acquisitions)
                return Acquisitions.Where(kept => kept.AnnualPurchasingPlanRelationAPPIdId == planId).ToList();
        }
    }
}
