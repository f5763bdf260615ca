// Stand-in for the business-line App backend (AlneDex.BLTemplate.Services.Contracts.App.IAppService), which no part ships: the init of
// the planned acquisition view answers the planned acquisition asked for (its id, nothing else) in a plan of no data, and the init of
// the supplier's plan edit the plan asked for (its id, nothing else; none when none is asked for). It keeps the buyer's plans in memory
// by their id: the init of the plan edit answers the plan asked for (a new draft one when none is asked for, the one kept, or its id
// alone), on the step asked for, its steps unlocked (it locks none), the years from this one on, the plan as its latest version and
// its previous versions with the errors and success of its last import not reported yet (the marketplace App stand-in's import
// job; none: no import errors), the plan's flags of access (no team: full access, as the plan helper reads a plan with none), the
// actions of its acquisitions' and needs' steps (export, available to all; add, remove, save one, import, relate with procedures)
// available where the plan grants writing (a plan with no team; a plan's team, kept by the marketplace backend, grants it to none),
// its needs to be searched,
// the procedures its acquisitions are related with (the marketplace App stand-in's) and the company as one that uses teams (it holds
// no company setting: the edit then shows the plan's team and workflows); a plan saved or created is kept (a new one with an id, a
// PPI of its own and its relation, under its own id, where the marketplace App stand-in keeps its acquisitions and needs) and
// answered, on its step, with no error; one saved to be published is published (its state PUBLISHED) by the marketplace App
// stand-in's publishing, whose asynchronous request is answered with it. The plan kept under a PPI is read by the business-line
// Tendering stand-in. Their search answers the plans kept that hold the words and match the year, state and budget asked for. A
// plan's new version and its previous versions are in the other piece (AppService.Versions.cs); the backend's other operations
// answer empty.
namespace ServiceHost.BLTemplate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.BLTemplate.Services.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.App;

    public partial class AppService
    {
        public InitAnnualPurchasingPlanEditSupplierModelResponseMessage InitAnnualPurchasingPlanEditSupplierModel(InitAnnualPurchasingPlanEditSupplierModelRequestMessage request)
        {
            return new InitAnnualPurchasingPlanEditSupplierModelResponseMessage
            {
                CurrentAnnualPurchasingPlan = request.Id == null ? null : new AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanSupplierDataContract { Id = request.Id.Value },
            };
        }

        public InitViewPlannedAcquisitionModelResponseMessage InitViewPlannedAcquisitionModel(InitViewPlannedAcquisitionModelRequestMessage request)
        {
            return new InitViewPlannedAcquisitionModelResponseMessage
            {
                CurrentAnnualPurchasingPlan = new AnnualPurchasingPlanDataContract(),
                CurrentAnnualPurchasingPlanNA = new AnnualPurchasingPlanNADataContract { Id = request.Id },
            };
        }

        private static readonly Dictionary<long, AnnualPurchasingPlanDataContract> Plans = new Dictionary<long, AnnualPurchasingPlanDataContract>();
        private static long lastPlanId;

        public InitAnnualPurchasingPlanEditModelResponseMessage InitAnnualPurchasingPlanEditModel(InitAnnualPurchasingPlanEditModelRequestMessage request)
        {
            AnnualPurchasingPlanDataContract plan;
            lock (Plans)
                if (request.Id == null || !Plans.TryGetValue(request.Id.Value, out plan))
                    plan = new AnnualPurchasingPlanDataContract { Id = request.Id ?? 0, BaseState = AppStateDataContract.DRAFT };
            int year = DateTime.UtcNow.Year;
            KeyValuePair<string, string>? import = ServiceHost.Marketplace.AppService.TakeImportFeedback(plan.Id);
            // The plan's team grants no writing to any user (the business-line Tendering stand-in's access to a plan's document).
            bool writes = plan.Team == null;
            return new InitAnnualPurchasingPlanEditModelResponseMessage
            {
                CurrentAnnualPurchasingPlan = plan,
                CurrentAnnualPurchasingPlanA = new AnnualPurchasingPlanNADataContract(),
                CurrentAnnualPurchasingPlanN = new AnnualPurchasingPlanNADataContract(),
                CurrentStep = new StepMetaDataDataContract { ProfileName = request.ProfileName, ProfileVersion = request.ProfileVersion, DocUniqueName = request.DocUniqueName },
                YearsList = new CustomListDataContract<int> { year, year + 1 },
                PreviousVersionsList = PreviousVersions(plan.Id),
                LockSteps = false,
                hasImportErrors = !string.IsNullOrEmpty(import?.Key),
                ImportErrorMessages = import?.Key,
                ImportSuccessMessage = import?.Value,
                PPCActionImportAcquisitionsAvailable = writes,
                PPCActionImportNeedsAvailable = writes,
                PPCActionExportAcquisitionsAvailable = true,
                PPCActionExportNeedsAvailable = true,
                PPCActionRelateWithProcedures = writes,
                ListRelatedProcedures = ServiceHost.Marketplace.AppService.RelatedProcedures(plan.Id),
                UsingTeams = true,
                LatestAPP = true,
                HasAccessToViewAPP = true,
                HasAccessToWriteAPP = true,
                HasAccessToCreateAPP = true,
                PPCActionAddAcquisitionAvailable = writes,
                PPCActionRemoveAcquisitionAvailable = writes,
                PPCActionAddNeedAvailable = writes,
                PPCActionRemoveNeedAvailable = writes,
                PPCActionSaveAcquisitionNeedAvailable = writes,
                ExecuteNeedsSearch = true,
            };
        }

        public SaveAnnualPurchasingPlanResponseMessage SaveAnnualPurchasingPlan(SaveAnnualPurchasingPlanRequestMessage request)
        {
            AnnualPurchasingPlanDataContract plan = Keep(request.SaveAnnualPurchasingPlan);
            long? publishing = null;
            if (request.IsActionPublishPAA && plan != null)
            {
                plan.BaseState = AppStateDataContract.Published;
                plan.State = "PUBLISHED";
                publishing = ServiceHost.Marketplace.AppService.PublishApp(plan, request.Info);
            }
            return new SaveAnnualPurchasingPlanResponseMessage { SavedSaveAnnualPurchasingPlan = plan, DorviFen = request.CurrentStep, AsyncRequestId = publishing };
        }

        /// <summary>The plan kept under the PPI given (none for a PPI of no plan kept).</summary>
        internal static AnnualPurchasingPlanDataContract PlanOfPPI(string ppi)
        {
            lock (Plans)
                return Plans.Values.FirstOrDefault(p => ppi != null && p.PPI == ppi);
        }

        public CreateAnnualPurchasingPlanResponseMessage CreateAnnualPurchasingPlan(CreateAnnualPurchasingPlanRequestMessage request)
        {
            return new CreateAnnualPurchasingPlanResponseMessage { SavedSaveAnnualPurchasingPlan = Keep(request.AnnualPurchasingPlan), DorviFen = request.CurrentStep };
        }

        /// <summary>The plans kept that hold the words and match the year, state and budget given, in the window asked for (the plans keep
        /// no company, dates, authors or location: those are not filtered).</summary>
        public AnnualPurchasingPlanSearchResponseMessage AnnualPurchasingPlanSearch(AnnualPurchasingPlanSearchRequestMessage request)
        {
            AnnualPurchasingPlanSearchQueryParametersDataContract q = request.QueryParameters ?? new AnnualPurchasingPlanSearchQueryParametersDataContract();
            lock (Plans)
                return new AnnualPurchasingPlanSearchResponseMessage
                {
                    QueryResult = Search.Window(Plans.Values.Where(p => Search.HasWords(q.AllWords2Search, p.MissionVision, p.UniqueIdentifier, p.PPI, p.Year?.ToString())
                        && (string.IsNullOrEmpty(q.Year) || p.Year?.ToString() == q.Year) && (q.BaseState == null || p.BaseState == q.BaseState)
                        && (q.BudgetGlobalValueFrom == null || p.BudgetGlobalValue >= q.BudgetGlobalValueFrom) && (q.BudgetGlobalValueTo == null || p.BudgetGlobalValue <= q.BudgetGlobalValueTo)).OrderByDescending(p => p.Id).ToList(),
                        q.StartIdx, q.EndIdx, p => new AnnualPurchasingPlanSearchQueryResultSetDataContract
                        {
                            Id = p.Id, Year = p.Year, Description = p.MissionVision, State = p.State, BaseState = p.BaseState, VersionNumber = p.APPVersionNumber,
                            BudgetGlobalValue = p.BudgetGlobalValue, CurrencyCode = p.CurrencyCode, DecimalPlaces = p.DecimalPlaces,
                        }),
                };
        }

        private static AnnualPurchasingPlanDataContract Keep(AnnualPurchasingPlanDataContract plan)
        {
            if (plan == null)
                return null;
            lock (Plans)
            {
                if (plan.Id <= 0)
                    plan.Id = ++lastPlanId;
                lastPlanId = Math.Max(lastPlanId, plan.Id);
                plan.UniqueIdentifier = plan.UniqueIdentifier ?? Guid.NewGuid().ToString();
                plan.PPI = plan.PPI ?? Guid.NewGuid().ToString();
                plan.AnnualPurchasingPlanRelation = plan.AnnualPurchasingPlanRelation ?? new AnnualPurchasingPlanRelationDataContract { Id = plan.Id };
                Plans[plan.Id] = plan;
            }
            return plan;
        }
    }
}
