// Part of the stand-in for the business-line App backend (BLTemplate/AppService.cs): a plan's new version (AnnualPurchasingPlanClone,
// part 024's plan edit's "Modify" of a published plan): a copy of the plan kept (the same year, mission, contacts, team and budget) as
// a new draft plan with the next version number, with a copy of each of its acquisitions and needs that the marketplace App stand-in
// keeps; its id is answered (an error message for a plan not kept). A plan's previous versions (the plan edit's step "4. Previous
// versions", which its init fills) are the plans its versions were made from, newest first. The plans kept are read by their id and
// deleted by the marketplace App stand-in (its plan by id and its delete of plans).
namespace ServiceHost.BLTemplate
{
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Services.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.SOA;

    public partial class AppService
    {
        // The plan each new version was made from, by the new version's id.
        private static readonly Dictionary<long, long> versionOf = new Dictionary<long, long>();

        public AnnualPurchasingPlanCloneResponseMessage AnnualPurchasingPlanClone(AnnualPurchasingPlanCloneRequestMessage request)
        {
            AnnualPurchasingPlanDataContract plan = KeptPlan(request.APPToCloneId);
            if (plan == null)
                return new AnnualPurchasingPlanCloneResponseMessage { ErrorMessage = "The plan " + request.APPToCloneId + " does not exist." };
            var version = ServiceHost.Community.AppService.Copy<AnnualPurchasingPlanDataContract>(plan);
            version.Id = 0;
            version.UniqueIdentifier = version.PPI = version.State = null;
            version.BaseState = AppStateDataContract.DRAFT;
            version.APPVersionNumber = (plan.APPVersionNumber ?? 1) + 1;
            Keep(version);
            lock (Plans)
                versionOf[version.Id] = plan.Id;
            var items = new ServiceHost.Marketplace.AppService();
            foreach (AnnualPurchasingPlanNADataContract item in ServiceHost.Marketplace.AppService.PlanAcquisitions(plan.Id))
            {
                var copy = ServiceHost.Community.AppService.Copy<AnnualPurchasingPlanNADataContract>(item);
                copy.Id = 0;
                items.SaveAcquisitionNeed(new SaveAcquisitionNeedRequestMessage { AppId = version.Id, AcquisitionNeedToSave = copy });
            }
            return new AnnualPurchasingPlanCloneResponseMessage { APPClonedId = version.Id };
        }

        /// <summary>The versions the plan of the id given was made from, newest first.</summary>
        private static CustomListDataContract<GetAPPPreviousVersionListQueryResultSetDataContract> PreviousVersions(long planId)
        {
            var versions = new CustomListDataContract<GetAPPPreviousVersionListQueryResultSetDataContract>();
            AnnualPurchasingPlanDataContract plan;
            lock (Plans)
                while (versionOf.TryGetValue(planId, out planId) && Plans.TryGetValue(planId, out plan))
                    versions.Add(new GetAPPPreviousVersionListQueryResultSetDataContract { Id = plan.Id, APPVersionNumber = plan.APPVersionNumber, MissionandVision = plan.MissionVision });
            return versions;
        }

        /// <summary>The plan kept under the id given (none for an id of no plan kept).</summary>
        internal static AnnualPurchasingPlanDataContract KeptPlan(long id)
        {
            AnnualPurchasingPlanDataContract plan;
            lock (Plans)
                return Plans.TryGetValue(id, out plan) ? plan : null;
        }

        /// <summary>Deletes the plan kept under the id given.</summary>
        internal static void ForgetPlan(long id)
        {
            lock (Plans)
            {
                Plans.Remove(id);
                versionOf.Remove(id);
            }
        }
    }
}
