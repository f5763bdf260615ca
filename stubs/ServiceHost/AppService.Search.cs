// Stand-in for the Community App backend (AlneDex.Services.Community.Contracts.App.IAppService), its part for part 004's public
// plan screens: the plan management's init (the years of the plans kept and this one, and what it searches for: plans, needs, or
// acquisitions and needs), its searches of the plans kept (all published) and of their acquisitions and needs (needs alone for
// "not purchased") by year, entity (the company code the plan was made by: the plans keep no company name), value range, and
// for acquisitions and needs category and location, in the order and window asked; and the plan view's searches of a plan's own
// acquisitions and needs (and their counts) by the words typed (a LIKE pattern), procedure types and category, in the window asked,
// each acquisition with no related notice (the notices are not kept).
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.App;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    public partial class AppService
    {
        public InitAnnualPurchasingPlanManagementPublicModelResponseMessage InitAnnualPurchasingPlanManagementPublicModel(InitAnnualPurchasingPlanManagementPublicModelRequestMessage request)
        {
            lock (plans)
                return new InitAnnualPurchasingPlanManagementPublicModelResponseMessage
                {
                    YearsList = new CustomListDataContract<int>(plans.Values.Select(p => p.Year).Concat(new[] { DateTime.Now.Year }).Distinct().OrderBy(y => y)),
                    SearchForList = new CustomListDataContract<SupplierSearchForDataContract> { SupplierSearchForDataContract.Purchased, SupplierSearchForDataContract.NotPurchased, SupplierSearchForDataContract.All },
                };
        }

        public SupplierAnnualPurchasingPlanSearchByAPPResponseMessage SupplierAnnualPurchasingPlanSearchByAPP(SupplierAnnualPurchasingPlanSearchByAPPRequestMessage request)
        {
            var q = request.QueryParameters ?? new SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract();
            return new SupplierAnnualPurchasingPlanSearchByAPPResponseMessage { QueryResult = Search.Window(PlansFound(q), q.StartIdx, q.EndIdx) };
        }

        public SupplierAnnualPurchasingPlanNASearchResponseMessage SupplierAnnualPurchasingPlanNASearch(SupplierAnnualPurchasingPlanNASearchRequestMessage request)
        {
            var q = request.QueryParameters ?? new SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract();
            return new SupplierAnnualPurchasingPlanNASearchResponseMessage { QueryResult = Search.Window(AcquisitionsNeedsFound(q), q.StartIdx, q.EndIdx) };
        }

        public AcquisitionsSupplierSearchResponseMessage AcquisitionsSupplierSearch(AcquisitionsSupplierSearchRequestMessage request)
        {
            var q = request.QueryParameters ?? new AcquisitionsSupplierSearchQueryParametersDataContract();
            return new AcquisitionsSupplierSearchResponseMessage { QueryResult = Search.Window(AcquisitionsFound(q), q.StartIdx, q.EndIdx) };
        }

        public SupplierAcquisitionsSearchTotalRowsResponseMessage SupplierAcquisitionsSearchTotalRows(SupplierAcquisitionsSearchTotalRowsRequestMessage request)
        {
            var q = request.QueryParameters ?? new SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract();
            int total = AcquisitionsFound(new AcquisitionsSupplierSearchQueryParametersDataContract { APPId = q.APPId, QuickSearch = q.QuickSearch, ProceduresTypes = q.ProceduresTypes, CategoryCodes = q.CategoryCodes }).Count;
            return new SupplierAcquisitionsSearchTotalRowsResponseMessage { QueryResult = new CustomListDataContract<SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract> { new SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract { TotalRows = total } } };
        }

        public NeedsSupplierSearchResponseMessage NeedsSupplierSearch(NeedsSupplierSearchRequestMessage request)
        {
            var q = request.QueryParameters ?? new NeedsSupplierSearchQueryParametersDataContract();
            return new NeedsSupplierSearchResponseMessage { QueryResult = Search.Window(NeedsFound(q), q.StartIdx, q.EndIdx) };
        }

        public SupplierNeedsSearchTotalRowsResponseMessage SupplierNeedsSearchTotalRows(SupplierNeedsSearchTotalRowsRequestMessage request)
        {
            var q = request.QueryParameters ?? new SupplierNeedsSearchTotalRowsQueryParametersDataContract();
            int total = NeedsFound(new NeedsSupplierSearchQueryParametersDataContract { APPId = q.APPId, QuickSearch = q.QuickSearch, CategoryCodes = q.CategoryCodes }).Count;
            return new SupplierNeedsSearchTotalRowsResponseMessage { QueryResult = new SupplierNeedsSearchTotalRowsQueryResultSetDataContract { TotalRows = total } };
        }

        // An acquisition's related notices: none, under its identifier (one entry for each identifier).
        public GetAcquisitionRelatedNoticesResponseMessage GetAcquisitionRelatedNotices(GetAcquisitionRelatedNoticesRequestMessage request)
        {
            return new GetAcquisitionRelatedNoticesResponseMessage
            {
                RelatedNotices = new AcquisitionRelatedNoticesDataContract { InternalUID = Search.Uid(typeof(AcquisitionRelatedNoticesDataContract), (request.AcquisitionUniqueIdentifier ?? string.Empty).GetHashCode()), AcquisitionUniqueIdentifier = request.AcquisitionUniqueIdentifier },
            };
        }

        // The plans kept of the year (0: any), entity (a LIKE pattern) and global value range asked, in the order asked (publication
        // date by default); the plans hold no location.
        private static List<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract> PlansFound(SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract q)
        {
            lock (plans)
            {
                var rows = plans.Values.Where(p => (q.Year == 0 || p.Year == q.Year) && Search.Like(p.APPCreateCompanyCode, q.Company)
                    && (q.GlobalValueFrom == null || p.BudgetGlobalValue >= q.GlobalValueFrom) && (q.GlobalValueTo == null || p.BudgetGlobalValue <= q.GlobalValueTo))
                    .Select(p => new SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract
                    {
                        InternalUID = Search.Uid(typeof(AnnualPurchasingPlanSupplierDataContract), p.Id), Id = p.Id, Entity = p.APPCreateCompanyCode, Year = p.Year,
                        PublishingDate = p.PublishingDate, GlobalValue = p.BudgetGlobalValue, Version = p.APPVersionNumber, Modified = p.APPLastModifyDate,
                        State = p.BaseState, CurrencyCode = p.CurrencyCode, DecimalPlaces = p.DecimalPlaces, PPI = p.PPI,
                    }).OrderBy(r => r.Id);
                switch (q.OrderParam)
                {
                    case SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.PublicationDateDesc: return rows.OrderByDescending(r => r.PublishingDate).ToList();
                    case SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.ModifiedDateAsc: return rows.OrderBy(r => r.Modified).ToList();
                    case SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.ModifiedDateDesc: return rows.OrderByDescending(r => r.Modified).ToList();
                    default: return rows.OrderBy(r => r.PublishingDate).ToList();
                }
            }
        }

        // The acquisitions and needs of the plans kept (needs alone when "not purchased" is asked) of the year, entity, category,
        // location (LIKE patterns) and total value range asked, in the order asked (begin date by default; type: procedure type).
        private static List<SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract> AcquisitionsNeedsFound(SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract q)
        {
            lock (plans)
            {
                var rows = needsAndAcquisitions.Values.Where(n => n.AnnualPurchasingPlanSupplierAPPIdId != null && plans.ContainsKey(n.AnnualPurchasingPlanSupplierAPPIdId.Value)
                    && (n.Type == TypeLOVDataContract.Need || (n.Type == TypeLOVDataContract.Acquisition && q.ANtype != TypeLOVDataContract.NotPurchased)))
                    .Select(n => new { n, p = plans[n.AnnualPurchasingPlanSupplierAPPIdId.Value] })
                    .Where(x => (q.Year == 0 || x.p.Year == q.Year) && Search.Like(x.p.APPCreateCompanyCode, q.Company) && Search.Like(x.n.Categories, q.CategoryCode)
                        && Search.Like(x.n.LocationCode, q.LocationCode) && (q.TotalValueFrom == null || x.n.ExpectedTotalValue >= q.TotalValueFrom) && (q.TotalValueTo == null || x.n.ExpectedTotalValue <= q.TotalValueTo))
                    .Select(x => new SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract
                    {
                        InternalUID = Search.Uid(typeof(AnnualPurchasingPlanNASupplierDataContract), x.n.Id), AppId = x.p.Id, Entity = x.p.APPCreateCompanyCode, Year = x.p.Year,
                        Categories = x.n.Categories, Description = x.n.Description, BeginDate = x.n.ExpectedBeginDate, ExpectedDuration = x.n.ExpectedDuration,
                        ExpectedDurationUnit = x.n.ExpectedDurationUnit, PPCUniqueName = x.n.PPCUniqueName, ProcedureTypeName = x.n.PPCName, TotalValue = x.n.ExpectedTotalValue,
                        LocationCode = x.n.LocationCode, LocationVersion = x.n.LocationVersion, LocationNorm = x.n.LocationNorm, ContactName = x.n.ContactName,
                        ContactPhone = x.n.ContactPhone, ContactEmail = x.n.ContactEmail, CurrencyCode = x.p.CurrencyCode, DecimalPlaces = x.p.DecimalPlaces,
                        Version = x.p.APPVersionNumber, SeleccionAbreviadaAcuerdoMarco = x.n.SeleccionAbreviadaAcuerdoMarco,
                    }).OrderBy(r => r.AppId);
                switch (q.OrderParam)
                {
                    case SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.BeginDateDesc: return rows.OrderByDescending(r => r.BeginDate).ToList();
                    case SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.TypeAsc: return rows.OrderBy(r => r.ProcedureTypeName).ToList();
                    case SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.TypeDesc: return rows.OrderByDescending(r => r.ProcedureTypeName).ToList();
                    default: return rows.OrderBy(r => r.BeginDate).ToList();
                }
            }
        }

        // The plan's acquisitions holding the words typed (a LIKE pattern) in their description, operation or identifier, of the
        // procedure types (their names) and category asked, in the order they were kept.
        private static List<AcquisitionsSupplierSearchQueryResultSetDataContract> AcquisitionsFound(AcquisitionsSupplierSearchQueryParametersDataContract q)
        {
            lock (plans)
                return needsAndAcquisitions.Values.Where(n => n.AnnualPurchasingPlanSupplierAPPIdId == q.APPId && n.Type == TypeLOVDataContract.Acquisition
                    && (q.QuickSearch == null || Search.Like(n.Description, q.QuickSearch) || Search.Like(n.OperationName, q.QuickSearch) || Search.Like(n.UniqueIdentifier, q.QuickSearch))
                    && (q.ProceduresTypes == null || q.ProceduresTypes.Count == 0 || q.ProceduresTypes.Contains(n.PPCName)) && Search.Like(n.Categories, q.CategoryCodes))
                    .OrderBy(n => n.Id).Select(n =>
                    {
                        var row = Copy<AcquisitionsSupplierSearchQueryResultSetDataContract>(n);
                        row.InternalUID = Search.Uid(typeof(AnnualPurchasingPlanNASupplierDataContract), n.Id);
                        row.HasImportErrors = n.HasImportErrors == true;
                        return row;
                    }).ToList();
        }

        // The plan's needs holding the words typed (a LIKE pattern) in their description or identifier, of the category asked, in
        // the order they were kept.
        private static List<NeedsSupplierSearchQueryResultSetDataContract> NeedsFound(NeedsSupplierSearchQueryParametersDataContract q)
        {
            lock (plans)
                return needsAndAcquisitions.Values.Where(n => n.AnnualPurchasingPlanSupplierAPPIdId == q.APPId && n.Type == TypeLOVDataContract.Need
                    && (q.QuickSearch == null || Search.Like(n.Description, q.QuickSearch) || Search.Like(n.UniqueIdentifier, q.QuickSearch)) && Search.Like(n.Categories, q.CategoryCodes))
                    .OrderBy(n => n.Id).Select(n =>
                    {
                        var row = Copy<NeedsSupplierSearchQueryResultSetDataContract>(n);
                        row.InternalUID = Search.Uid(typeof(AnnualPurchasingPlanNASupplierDataContract), n.Id);
                        return row;
                    }).ToList();
        }
    }
}
