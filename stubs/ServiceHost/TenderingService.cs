// Stand-in for the Community tendering backend (AlneDex.Services.Community.Contracts.Tendering.ITenderingService), which no part
// ships: the publicity amendments of part 004's Tendering screens, kept in memory. Their CUD stores, replaces and removes
// amendments (a new one gets the next id); the inits of the amendment edit and display and the get by id answer the stored
// amendment of the id asked for, or none (the edit's Create, an id it does not hold). The owner company's name is not kept (the
// backend reads it from the company of the amendment): the inits answer none. It also keeps the public holidays: their CUD and
// the holiday edit's update store them (a holiday whose id it does not hold is stored as a new one); the edit's init answers the holiday
// of the id (a new one for Create; an id it does not hold is refused with a fault); the quick preview of a holiday's id answers, in "Date" view mode, the holidays of its day and country with the page
// of that holiday among them, and, for an id it does not hold, the "None" view mode with an empty holiday; their search (the holiday
// bulk action's and management's, and their inits' opening search) finds them by the words typed and the advanced fields; the
// calendar's search those dated in its period. And it keeps the page
// redirections: their CUD stores them (as the amendments'); the active one of a day is the first not canceled whose period holds
// it, the scheduled ones those not canceled that start after it; the inits of the redirection edit and detail answer the
// redirection of the id (a new one without id; an id it does not hold is refused with a fault) with every recurrence and scope
// to offer, and the edit's the period of that redirection as the last active one. Their search (the redirection management's)
// finds the stored redirections whose title holds every word typed and the advanced fields' title, id and period, of the
// folder's status on the search's day (canceled, planned, active or expired), in the order and rows asked for; the management's
// init (and its bulk action's) answers the statuses to offer and what its opening search finds; the bulk delete removes the
// redirections of the ids given, the bulk cancel cancels them. The amendments' search (the amendment management's, and
// its and its bulk action's inits' opening search) finds the stored amendments whose id, code or company id holds every word
// typed, of the company, period and state asked for (the company's name is not kept); their activation and deactivation set the
// state of the amendments of the ids given. It keeps the contract execution plans too: their CUD stores them (as the amendments'),
// the get by id answers the plan of the id, and the init of the plan by percentage view the plan of the id (or, without one, of the
// unique identifier) given, with its dates, percentages, reference and observations, or none; the plan edit's init the plan so
// found with its dates and observations and, as the item lines it receives, the stored item lines of that plan (their CUD stores
// them as the plans'), each with the plan's dates and observations. The opportunities widget configuration's init answers a new
// widget for Create (the backend keeps no widget: an id is refused with a fault). It keeps the procedure profile catalogs (their CUD
// stores them as the amendments'), which the catalogs search dialog's search finds by label (and the support data stand-in reads by
// id). It keeps the contract detail modifications
// that their CUD creates (a new one gets the next id): the modification view's init answers the modification of the id, with its
// changes split into the buyer's and the supplier's, or none. It keeps no contract invoice: the invoice view's init answers the invoice
// of the id asked with no field filled, as the supplier's; nor any supplier warranty: the warranty view's init answers the warranty
// of the document asked in the contract asked, with no other field; nor any contract detail: the contract detail view's init answers the
// contract asked (its unique identifier, and the id of the award's contract detail when given, else 0) with empty financial settings,
// request, reply envelope, user approval and documents, and no section to show; nor any contract notice: the opportunity detail's init answers
// the notice asked as one the user has no access to, with nothing to show. Nor any amendment notice: the request amendment view's init answers the amendment
// asked as one the user has no access to, with nothing to show. The business-line backend's timeline reads the stored
// holidays of a year. The backend's other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class TenderingService
    {
        private static readonly List<PublicityAmendmentDataContract> amendments = new List<PublicityAmendmentDataContract>();
        private static long lastAmendmentId;
        private static readonly List<HolidayDataContract> holidays = new List<HolidayDataContract>();
        private static long lastHolidayId;
        private static readonly List<PageRedirectionDataContract> redirections = new List<PageRedirectionDataContract>();
        private static long lastRedirectionId;
        private static readonly List<ContractExecutionPlanDataContract> plans = new List<ContractExecutionPlanDataContract>();
        private static long lastPlanId;
        private static readonly List<ContractExecutionPlanItemLineDataContract> planLines = new List<ContractExecutionPlanItemLineDataContract>();
        private static long lastPlanLineId;
        private static readonly List<PPCatalogDataContract> catalogs = new List<PPCatalogDataContract>();
        private static long lastCatalogId;
        private static readonly List<ContractDetailModificationDataContract> modifications = new List<ContractDetailModificationDataContract>();
        private static long lastModificationId;

        public CUDPublicityAmendmentResponseMessage CUDPublicityAmendment(CUDPublicityAmendmentRequestMessage request)
        {
            var response = new CUDPublicityAmendmentResponseMessage { CreatedEntities = new CustomListDataContract<PublicityAmendmentDataContract>(), UpdatedEntities = new CustomListDataContract<PublicityAmendmentDataContract>() };
            lock (amendments)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    amendments.RemoveAll(a => a.Id == id);
                foreach (PublicityAmendmentUpdateDataContract amendment in request.EntitiesToUpdate ?? Enumerable.Empty<PublicityAmendmentUpdateDataContract>())
                {
                    int index = amendments.FindIndex(a => a.Id == amendment.Id);
                    if (index < 0)
                        throw new FaultException("No publicity amendment " + amendment.Id);
                    amendments[index] = amendment;
                    response.UpdatedEntities.Add(amendment);
                }
                foreach (PublicityAmendmentCreateDataContract amendment in request.EntitiesToCreate ?? Enumerable.Empty<PublicityAmendmentCreateDataContract>())
                {
                    amendment.Id = ++lastAmendmentId;
                    amendments.Add(amendment);
                    response.CreatedEntities.Add(amendment);
                }
            }
            return response;
        }

        public PublicityAmendmentGetByIdResponseMessage PublicityAmendmentGetById(PublicityAmendmentGetByIdRequestMessage request)
        {
            return new PublicityAmendmentGetByIdResponseMessage { QueryResult = Amendment(request.Id) };
        }

        public InitPublicityAmendmentEditModelResponseMessage InitPublicityAmendmentEditModel(InitPublicityAmendmentEditModelRequestMessage request)
        {
            return new InitPublicityAmendmentEditModelResponseMessage { CurrentPublicityAmendment = Amendment(request.Id) };
        }

        public InitPublicityAmendmentDisplayModelResponseMessage InitPublicityAmendmentDisplayModel(InitPublicityAmendmentDisplayModelRequestMessage request)
        {
            return new InitPublicityAmendmentDisplayModelResponseMessage { CurrentPublicityAmendment = Amendment(request.Id) };
        }

        public CUDHolidayResponseMessage CUDHoliday(CUDHolidayRequestMessage request)
        {
            var response = new CUDHolidayResponseMessage { CreatedEntities = new CustomListDataContract<HolidayDataContract>(), UpdatedEntities = new CustomListDataContract<HolidayDataContract>() };
            lock (holidays)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    holidays.RemoveAll(h => h.Id == id);
                foreach (HolidayUpdateDataContract holiday in request.EntitiesToUpdate ?? Enumerable.Empty<HolidayUpdateDataContract>())
                    response.UpdatedEntities.Add(Store(holiday));
                foreach (HolidayCreateDataContract holiday in request.EntitiesToCreate ?? Enumerable.Empty<HolidayCreateDataContract>())
                {
                    holiday.Id = 0;
                    response.CreatedEntities.Add(Store(holiday));
                }
            }
            return response;
        }

        public InitHolidayManagementBulkActionModelResponseMessage InitHolidayManagementBulkActionModel(InitHolidayManagementBulkActionModelRequestMessage request)
        {
            return new InitHolidayManagementBulkActionModelResponseMessage { MatchingResult = FoundHolidays(request.InitialSearchParameters) };
        }

        public HolidayIndexedSearchResponseMessage HolidayIndexedSearch(HolidayIndexedSearchRequestMessage request)
        {
            return new HolidayIndexedSearchResponseMessage { QueryResult = FoundHolidays(request.QueryParameters) };
        }

        // The stored holidays whose public holiday id, name or description holds every word typed, of the country, public holiday id
        // and name asked for (a name or id given as %text% is looked for inside), dated from the from date (no modification date is
        // kept) up to the to date, in the order and rows asked for (by default the last stored first).
        private static CustomListDataContract<HolidayIndexedSearchQueryResultSetDataContract> FoundHolidays(HolidayIndexedSearchQueryParametersDataContract c)
        {
            c = c ?? new HolidayIndexedSearchQueryParametersDataContract();
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Func<string, string, bool> holds = (value, asked) => asked == null || (value ?? string.Empty).ToLowerInvariant().Contains(asked.Trim('%').ToLowerInvariant());
            List<HolidayIndexedSearchQueryResultSetDataContract> found;
            lock (holidays)
                found = holidays.Where(h => words.All((h.PublicHolidayId + " " + h.Name + " " + h.Description).ToLowerInvariant().Contains)
                        && (c.CountryCode == null || h.CountryCode == c.CountryCode) && holds(h.PublicHolidayId, c.PublicHolidayId) && holds(h.Name, c.Name)
                        && (c.ModificationDateFrom == null || h.Date >= c.ModificationDateFrom) && (c.PublisDateTo == null || h.Date <= c.PublisDateTo))
                    .Select(h => new HolidayIndexedSearchQueryResultSetDataContract { InternalUID = h.InternalUID, Id = h.Id, PublicHolidayId = h.PublicHolidayId, Name = h.Name, Description = h.Description, CountryCode = h.CountryCode, Date = h.Date })
                    .ToList();
            switch (c.OrderParam)
            {
                case HolidayIndexedSearchOrderParamDataContract.NamingAsc:
                case HolidayIndexedSearchOrderParamDataContract.NameAsc: found = found.OrderBy(h => h.Name).ToList(); break;
                case HolidayIndexedSearchOrderParamDataContract.NameDesc: found = found.OrderByDescending(h => h.Name).ToList(); break;
                case HolidayIndexedSearchOrderParamDataContract.PublicHolidayIdAsc: found = found.OrderBy(h => h.PublicHolidayId).ToList(); break;
                case HolidayIndexedSearchOrderParamDataContract.PublicHolidayIdDesc: found = found.OrderByDescending(h => h.PublicHolidayId).ToList(); break;
                case HolidayIndexedSearchOrderParamDataContract.DateAsc: found = found.OrderBy(h => h.Date).ToList(); break;
                case HolidayIndexedSearchOrderParamDataContract.DateDesc: found = found.OrderByDescending(h => h.Date).ToList(); break;
                case HolidayIndexedSearchOrderParamDataContract.CountryCodeAsc: found = found.OrderBy(h => h.CountryCode).ToList(); break;
                case HolidayIndexedSearchOrderParamDataContract.CountryCodeDesc: found = found.OrderByDescending(h => h.CountryCode).ToList(); break;
                default: found = found.OrderByDescending(h => h.Id).ToList(); break;
            }
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<HolidayIndexedSearchQueryResultSetDataContract>(found.Skip(first - 1).Take(count)) { HasMoreEntities = found.Count > first - 1 + count };
        }

        public InitHolidayManagementModelResponseMessage InitHolidayManagementModel(InitHolidayManagementModelRequestMessage request)
        {
            return new InitHolidayManagementModelResponseMessage { MatchingResult = FoundHolidays(request.InitialSearchParameters) };
        }

        // The holidays dated in the period (of the country, when one is asked), by date.
        public HolidayCalendarSearchResponseMessage HolidayCalendarSearch(HolidayCalendarSearchRequestMessage request)
        {
            HolidayCalendarSearchQueryParametersDataContract c = request.QueryParameters ?? new HolidayCalendarSearchQueryParametersDataContract();
            lock (holidays)
                return new HolidayCalendarSearchResponseMessage
                {
                    QueryResult = new CustomListDataContract<HolidayCalendarSearchQueryResultSetDataContract>(holidays
                        .Where(h => h.Date != null && (c.start == null || h.Date >= c.start) && (c.end == null || h.Date <= c.end) && (c.Code == null || h.CountryCode == c.Code))
                        .OrderBy(h => h.Date)
                        .Select(h => new HolidayCalendarSearchQueryResultSetDataContract { InternalUID = h.InternalUID, Name = h.Name, Date = h.Date, Description = h.Description }))
                };
        }

        public UpdateHolidayResponseMessage UpdateHoliday(UpdateHolidayRequestMessage request)
        {
            lock (holidays)
                return new UpdateHolidayResponseMessage { Success = true, HolidayUpdated = Store(request.Holiday) };
        }

        public InitHolidayEditModelResponseMessage InitHolidayEditModel(InitHolidayEditModelRequestMessage request)
        {
            if (request.Id == null)
                return new InitHolidayEditModelResponseMessage { HolidayToEdit = new HolidayDataContract { InternalUID = Guid.NewGuid() } };
            lock (holidays)
                return new InitHolidayEditModelResponseMessage { HolidayToEdit = holidays.FirstOrDefault(h => h.Id == request.Id) ?? throw new FaultException("No holiday " + request.Id) };
        }

        public InitHolidayQuickPreviewModelResponseMessage InitHolidayQuickPreviewModel(InitHolidayQuickPreviewModelRequestMessage request)
        {
            var response = new InitHolidayQuickPreviewModelResponseMessage { prevCtxUrl = request.prevCtxUrl };
            lock (holidays)
            {
                HolidayDataContract holiday = holidays.FirstOrDefault(h => h.Id.ToString() == request.HolidayId);
                if (holiday == null)
                {
                    response.ViewMode = "None";
                    response.CurrentHoliday = new HolidayDataContract();
                    return response;
                }
                List<HolidayDataContract> ofTheDay = holidays.Where(h => h.Date?.Date == holiday.Date?.Date && h.CountryCode == holiday.CountryCode).ToList();
                response.ViewMode = "Date";
                response.CurrentHoliday = holiday;
                response.CurrentHolidayList = new CustomListDataContract<HolidayDataContract>(ofTheDay);
                response.CurrentPage = ofTheDay.IndexOf(holiday) + 1;
            }
            return response;
        }

        public CUDPageRedirectionResponseMessage CUDPageRedirection(CUDPageRedirectionRequestMessage request)
        {
            var response = new CUDPageRedirectionResponseMessage { CreatedEntities = new CustomListDataContract<PageRedirectionDataContract>(), UpdatedEntities = new CustomListDataContract<PageRedirectionDataContract>() };
            lock (redirections)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    redirections.RemoveAll(r => r.Id == id);
                foreach (PageRedirectionUpdateDataContract redirection in request.EntitiesToUpdate ?? Enumerable.Empty<PageRedirectionUpdateDataContract>())
                {
                    redirections[redirections.IndexOf(Redirection(redirection.Id))] = redirection;
                    response.UpdatedEntities.Add(redirection);
                }
                foreach (PageRedirectionCreateDataContract redirection in request.EntitiesToCreate ?? Enumerable.Empty<PageRedirectionCreateDataContract>())
                {
                    redirection.Id = ++lastRedirectionId;
                    redirections.Add(redirection);
                    response.CreatedEntities.Add(redirection);
                }
            }
            return response;
        }

        public PageRedirectionGetByIdResponseMessage PageRedirectionGetById(PageRedirectionGetByIdRequestMessage request)
        {
            lock (redirections)
                return new PageRedirectionGetByIdResponseMessage { QueryResult = redirections.FirstOrDefault(r => r.Id == request.Id) };
        }

        public GetActivePageRedirectionResponseMessage GetActivePageRedirection(GetActivePageRedirectionRequestMessage request)
        {
            DateTime? day = request.QueryParameters?.SystemDate;
            PageRedirectionDataContract active;
            lock (redirections)
                active = redirections.FirstOrDefault(r => r.Canceled != true && r.ActiveFrom <= day && day <= r.ActiveUntil);
            return new GetActivePageRedirectionResponseMessage { QueryResult = active == null ? null : ActiveRow(active) };
        }

        public GetScheduledPageRedirectionsResponseMessage GetScheduledPageRedirections(GetScheduledPageRedirectionsRequestMessage request)
        {
            DateTime? day = request.QueryParameters?.SystemDate;
            lock (redirections)
                return new GetScheduledPageRedirectionsResponseMessage { QueryResult = new CustomListDataContract<GetScheduledPageRedirectionsQueryResultSetDataContract>(redirections.Where(r => r.Canceled != true && r.ActiveFrom > day).Select(ScheduledRow)) };
        }

        public InitPageRedirectionEditModelResponseMessage InitPageRedirectionEditModel(InitPageRedirectionEditModelRequestMessage request)
        {
            PageRedirectionDataContract redirection = RedirectionToShow(request.Id);
            return new InitPageRedirectionEditModelResponseMessage
            {
                CurrentPageRedirection = redirection,
                RecurrenceTypeEnumList = Values<RecurrenceTypeDataContract>(),
                RedirectionScopeTypeEnumList = Values<RedirectionScopeTypeDataContract>(),
                LastActiveFrom = redirection.ActiveFrom,
                LastActiveUntil = redirection.ActiveUntil,
            };
        }

        public InitPageRedirectionDetailModelResponseMessage InitPageRedirectionDetailModel(InitPageRedirectionDetailModelRequestMessage request)
        {
            return new InitPageRedirectionDetailModelResponseMessage
            {
                CurrentRedirection = RedirectionToShow(request.Id),
                RecurrenceTypeEnumList = Values<RecurrenceTypeDataContract>(),
                RedirectionScopeTypeEnumList = Values<RedirectionScopeTypeDataContract>(),
            };
        }

        public InitPageRedirectionManagementModelResponseMessage InitPageRedirectionManagementModel(InitPageRedirectionManagementModelRequestMessage request)
        {
            return new InitPageRedirectionManagementModelResponseMessage { MatchingResult = Found(request.InitialSearchParameters), RedirectionStatuss = Values<RedirectionStatusDataContract>() };
        }

        public InitPageRedirectionManagementBulkActionModelResponseMessage InitPageRedirectionManagementBulkActionModel(InitPageRedirectionManagementBulkActionModelRequestMessage request)
        {
            return new InitPageRedirectionManagementBulkActionModelResponseMessage { MatchingResult = Found(request.InitialSearchParameters), RedirectionStatuss = Values<RedirectionStatusDataContract>() };
        }

        public ResponseMessageDataContract BulkDelete(BulkDeleteRequestMessage request)
        {
            HashSet<long> ids = new HashSet<long>(request.PageRedirectionIds ?? Enumerable.Empty<long>());
            lock (redirections)
                redirections.RemoveAll(r => ids.Contains(r.Id));
            return new ResponseMessageDataContract();
        }

        // The redirections of the ids given are canceled; an id not stored is refused with a fault.
        public ResponseMessageDataContract BulkCancel(BulkCancelRequestMessage request)
        {
            lock (redirections)
                foreach (long id in request.PageRedirectionIds ?? Enumerable.Empty<long>())
                {
                    PageRedirectionDataContract redirection = redirections.FirstOrDefault(r => r.Id == id);
                    if (redirection == null)
                        throw new FaultException("No page redirection " + id);
                    redirection.Canceled = true;
                }
            return new ResponseMessageDataContract();
        }

        public SearchResponseMessage Search(SearchRequestMessage request)
        {
            return new SearchResponseMessage { QueryResult = Found(request.QueryParameters) };
        }

        private static CustomListDataContract<SearchQueryResultSetDataContract> Found(SearchQueryParametersDataContract c)
        {
            c = c ?? new SearchQueryParametersDataContract();
            DateTime day = c.SystemDate ?? DateTime.UtcNow;
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string title = c.Title?.Trim('%').ToLowerInvariant();
            List<SearchQueryResultSetDataContract> found;
            lock (redirections)
                found = redirections.Select(r => new SearchQueryResultSetDataContract { InternalUID = r.InternalUID, Id = r.Id, Title = r.Title, ActiveFrom = r.ActiveFrom, ActiveUntil = r.ActiveUntil, Status = Status(r, day) })
                    .Where(r => words.All((r.Title ?? string.Empty).ToLowerInvariant().Contains) && (title == null || (r.Title ?? string.Empty).ToLowerInvariant().Contains(title))
                        && (c.Id == null || r.Id == c.Id) && (c.Status == null || r.Status == c.Status) && (c.Canceled == null || (r.Status == RedirectionStatusDataContract.Canceled) == c.Canceled)
                        && (c.ActiveFrom == null || r.ActiveFrom >= c.ActiveFrom) && (c.ActiveUntil == null || r.ActiveUntil <= c.ActiveUntil))
                    .ToList();
            found = Ordered(found, c.OrderParam).ToList();
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<SearchQueryResultSetDataContract>(found.Skip(first - 1).Take(count)) { HasMoreEntities = found.Count > first - 1 + count };
        }

        // A redirection's status on the day: canceled, planned before its period, expired after it, else active.
        private static RedirectionStatusDataContract Status(PageRedirectionDataContract r, DateTime day)
        {
            if (r.Canceled == true)
                return RedirectionStatusDataContract.Canceled;
            if (r.ActiveFrom > day)
                return RedirectionStatusDataContract.Planned;
            return r.ActiveUntil < day ? RedirectionStatusDataContract.Expired : RedirectionStatusDataContract.Active;
        }

        // The rows in the order asked for by the column named; by relevance or last change, the newest first.
        private static IEnumerable<SearchQueryResultSetDataContract> Ordered(IEnumerable<SearchQueryResultSetDataContract> rows, SearchOrderParamDataContract? order)
        {
            switch (order)
            {
                case SearchOrderParamDataContract.IdAsc: return rows.OrderBy(r => r.Id);
                case SearchOrderParamDataContract.TitleAsc: return rows.OrderBy(r => r.Title);
                case SearchOrderParamDataContract.TitleDesc: return rows.OrderByDescending(r => r.Title);
                case SearchOrderParamDataContract.ActiveFromAsc: return rows.OrderBy(r => r.ActiveFrom);
                case SearchOrderParamDataContract.ActiveFromDesc: return rows.OrderByDescending(r => r.ActiveFrom);
                case SearchOrderParamDataContract.ActiveUntilAsc: return rows.OrderBy(r => r.ActiveUntil);
                case SearchOrderParamDataContract.ActiveUntilDesc: return rows.OrderByDescending(r => r.ActiveUntil);
                case SearchOrderParamDataContract.StatusAsc: return rows.OrderBy(r => r.Status);
                case SearchOrderParamDataContract.StatusDesc: return rows.OrderByDescending(r => r.Status);
                default: return rows.OrderByDescending(r => r.Id);
            }
        }

        private static PageRedirectionDataContract RedirectionToShow(long? id)
        {
            if (id == null)
                return new PageRedirectionDataContract { InternalUID = Guid.NewGuid() };
            lock (redirections)
                return Redirection(id.Value);
        }

        private static PageRedirectionDataContract Redirection(long id)
        {
            return redirections.FirstOrDefault(r => r.Id == id) ?? throw new FaultException("No page redirection " + id);
        }

        private static GetActivePageRedirectionQueryResultSetDataContract ActiveRow(PageRedirectionDataContract r)
        {
            return new GetActivePageRedirectionQueryResultSetDataContract { InternalUID = r.InternalUID, Id = r.Id, Title = r.Title, ActiveFrom = r.ActiveFrom, ActiveUntil = r.ActiveUntil, Recurrence = r.Recurrence, RedirectionScope = r.RedirectionScope };
        }

        private static GetScheduledPageRedirectionsQueryResultSetDataContract ScheduledRow(PageRedirectionDataContract r)
        {
            return new GetScheduledPageRedirectionsQueryResultSetDataContract { InternalUID = r.InternalUID, Id = r.Id, Title = r.Title, ActiveFrom = r.ActiveFrom, ActiveUntil = r.ActiveUntil, Recurrence = r.Recurrence, RedirectionScope = r.RedirectionScope };
        }

        private static CustomListDataContract<T?> Values<T>() where T : struct
        {
            return new CustomListDataContract<T?>(Enum.GetValues(typeof(T)).Cast<T>().Select(v => (T?)v));
        }

        // Stores the holiday under its id, or as a new one (the next id) when it has none.
        private static HolidayDataContract Store(HolidayDataContract holiday)
        {
            int index = holidays.FindIndex(h => h.Id == holiday.Id);
            if (holiday.Id == 0 || index < 0)
            {
                holiday.Id = ++lastHolidayId;
                holidays.Add(holiday);
            }
            else
                holidays[index] = holiday;
            return holiday;
        }

        public InitPublicityAmendmentManagementModelResponseMessage InitPublicityAmendmentManagementModel(InitPublicityAmendmentManagementModelRequestMessage request)
        {
            return new InitPublicityAmendmentManagementModelResponseMessage { MatchingResult = FoundAmendments(request.InitialSearchParameters), BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }) };
        }

        public InitPublicityAmendmentManagementBulkActionModelResponseMessage InitPublicityAmendmentManagementBulkActionModel(InitPublicityAmendmentManagementBulkActionModelRequestMessage request)
        {
            return new InitPublicityAmendmentManagementBulkActionModelResponseMessage { MatchingResult = FoundAmendments(request.InitialSearchParameters), BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }) };
        }

        public ResponseMessageDataContract PublicityAmendmentActivate(PublicityAmendmentActivateRequestMessage request)
        {
            SetAmendmentsState(request.PublicityAmendmentsToActivate, BaseStateDataContract.Active);
            return new ResponseMessageDataContract();
        }

        public ResponseMessageDataContract PublicityAmendmentDeactivate(PublicityAmendmentDeactivateRequestMessage request)
        {
            SetAmendmentsState(request.PublicityAmendmentsToDeactivate, BaseStateDataContract.Inactive);
            return new ResponseMessageDataContract();
        }

        // The stored amendments of the ids given take the state; an id not stored is refused with a fault.
        private static void SetAmendmentsState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (amendments)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                {
                    PublicityAmendmentDataContract amendment = amendments.FirstOrDefault(a => a.Id == id);
                    if (amendment == null)
                        throw new FaultException("No publicity amendment " + id);
                    amendment.ActivationState = state;
                }
        }

        public PublicityAmendmentSearchResponseMessage PublicityAmendmentSearch(PublicityAmendmentSearchRequestMessage request)
        {
            return new PublicityAmendmentSearchResponseMessage { QueryResult = FoundAmendments(request.QueryParameters) };
        }

        // The stored amendments whose id, code or company id holds every word typed, of the company, period and state asked for,
        // in the order and rows asked for (by default the last stored first).
        private static CustomListDataContract<PublicityAmendmentSearchQueryResultSetDataContract> FoundAmendments(PublicityAmendmentSearchQueryParametersDataContract c)
        {
            c = c ?? new PublicityAmendmentSearchQueryParametersDataContract();
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            List<PublicityAmendmentSearchQueryResultSetDataContract> found;
            lock (amendments)
                found = amendments.Where(a => words.All(w => (a.Id + " " + a.Code + " " + a.BuyerCompanyId).ToLowerInvariant().Contains(w))
                        && (c.CompanyId == null || a.BuyerCompanyId == c.CompanyId) && (c.State == null || a.ActivationState == c.State)
                        && (c.ActivationDate == null || a.ActivationDate >= c.ActivationDate) && (c.ExpirationDate == null || a.ExpirationDate <= c.ExpirationDate))
                    .Select(a => new PublicityAmendmentSearchQueryResultSetDataContract { InternalUID = a.InternalUID, Id = a.Id, State = a.ActivationState, ActivationDate = a.ActivationDate, ExpirationDate = a.ExpirationDate })
                    .ToList();
            switch (c.OrderParam)
            {
                case PublicityAmendmentSearchOrderParamDataContract.ActivationDate_Asc: found = found.OrderBy(r => r.ActivationDate).ToList(); break;
                case PublicityAmendmentSearchOrderParamDataContract.ActivationDate_Desc: found = found.OrderByDescending(r => r.ActivationDate).ToList(); break;
                case PublicityAmendmentSearchOrderParamDataContract.ExpirationDate_Asc: found = found.OrderBy(r => r.ExpirationDate).ToList(); break;
                case PublicityAmendmentSearchOrderParamDataContract.ExpirationDate_Desc: found = found.OrderByDescending(r => r.ExpirationDate).ToList(); break;
                case PublicityAmendmentSearchOrderParamDataContract.ActivationState_Asc: found = found.OrderBy(r => r.State).ToList(); break;
                case PublicityAmendmentSearchOrderParamDataContract.ActivationState_Desc: found = found.OrderByDescending(r => r.State).ToList(); break;
                default: found = found.OrderByDescending(r => r.Id).ToList(); break;
            }
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<PublicityAmendmentSearchQueryResultSetDataContract>(found.Skip(first - 1).Take(count)) { HasMoreEntities = found.Count > first - 1 + count };
        }

        public CUDContractExecutionPlanResponseMessage CUDContractExecutionPlan(CUDContractExecutionPlanRequestMessage request)
        {
            var response = new CUDContractExecutionPlanResponseMessage { CreatedEntities = new CustomListDataContract<ContractExecutionPlanDataContract>(), UpdatedEntities = new CustomListDataContract<ContractExecutionPlanDataContract>() };
            lock (plans)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    plans.RemoveAll(p => p.Id == id);
                foreach (ContractExecutionPlanUpdateDataContract plan in request.EntitiesToUpdate ?? Enumerable.Empty<ContractExecutionPlanUpdateDataContract>())
                {
                    int index = plans.FindIndex(p => p.Id == plan.Id);
                    if (index < 0)
                        throw new FaultException("No contract execution plan " + plan.Id);
                    plans[index] = plan;
                    response.UpdatedEntities.Add(plan);
                }
                foreach (ContractExecutionPlanCreateDataContract plan in request.EntitiesToCreate ?? Enumerable.Empty<ContractExecutionPlanCreateDataContract>())
                {
                    plan.Id = ++lastPlanId;
                    plans.Add(plan);
                    response.CreatedEntities.Add(plan);
                }
            }
            return response;
        }

        public ContractExecutionPlanGetByIdResponseMessage ContractExecutionPlanGetById(ContractExecutionPlanGetByIdRequestMessage request)
        {
            lock (plans)
                return new ContractExecutionPlanGetByIdResponseMessage { QueryResult = plans.FirstOrDefault(p => p.Id == request.Id) };
        }

        public InitContractExecutionPlanEditByPercentageModelResponseMessage InitContractExecutionPlanEditByPercentageModel(InitContractExecutionPlanEditByPercentageModelRequestMessage request)
        {
            ContractExecutionPlanDataContract plan = Plan(request.PlanId, request.PlanIdentifier);
            if (plan == null)
                return new InitContractExecutionPlanEditByPercentageModelResponseMessage();
            return new InitContractExecutionPlanEditByPercentageModelResponseMessage
            {
                CurrentPlan = plan,
                ExpectedDeliveryDate = plan.ExpectedDeliveryDate,
                RealDeliveryDate = plan.RealDeliveryDate,
                ExpectedPercentage = plan.ExpectedPercentageOfExecution,
                RealPercentage = plan.RealPercentageOfExecution,
                Reference = plan.PlanReference,
                Description = plan.DeliveryObservations
            };
        }

        public CUDContractExecutionPlanItemLineResponseMessage CUDContractExecutionPlanItemLine(CUDContractExecutionPlanItemLineRequestMessage request)
        {
            var response = new CUDContractExecutionPlanItemLineResponseMessage { CreatedEntities = new CustomListDataContract<ContractExecutionPlanItemLineDataContract>(), UpdatedEntities = new CustomListDataContract<ContractExecutionPlanItemLineDataContract>() };
            lock (planLines)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    planLines.RemoveAll(l => l.Id == id);
                foreach (ContractExecutionPlanItemLineUpdateDataContract line in request.EntitiesToUpdate ?? Enumerable.Empty<ContractExecutionPlanItemLineUpdateDataContract>())
                {
                    int index = planLines.FindIndex(l => l.Id == line.Id);
                    if (index < 0)
                        throw new FaultException("No contract execution plan item line " + line.Id);
                    planLines[index] = line;
                    response.UpdatedEntities.Add(line);
                }
                foreach (ContractExecutionPlanItemLineCreateDataContract line in request.EntitiesToCreate ?? Enumerable.Empty<ContractExecutionPlanItemLineCreateDataContract>())
                {
                    line.Id = ++lastPlanLineId;
                    planLines.Add(line);
                    response.CreatedEntities.Add(line);
                }
            }
            return response;
        }

        public InitOpportunitiesWidgetConfigurationModelResponseMessage InitOpportunitiesWidgetConfigurationModel(InitOpportunitiesWidgetConfigurationModelRequestMessage request)
        {
            if (request.Id.HasValue)
                throw new FaultException("No opportunities widget " + request.Id);
            return new InitOpportunitiesWidgetConfigurationModelResponseMessage { OpportunityWidgetConfig = new OpportunitiesWidgetConfigDataContract { InternalUID = Guid.NewGuid() } };
        }

        public InitContractExecutionPlanEditModelResponseMessage InitContractExecutionPlanEditModel(InitContractExecutionPlanEditModelRequestMessage request)
        {
            ContractExecutionPlanDataContract plan = Plan(request.PlanId, request.PlanIdentifier);
            if (plan == null)
                return new InitContractExecutionPlanEditModelResponseMessage();
            List<GetItemLinesByContractDetailIdQueryResultSetDataContract> lines;
            lock (planLines)
                lines = planLines.Where(l => l.ContractExecutionPlanItemLinesId == plan.Id).Select(l => new GetItemLinesByContractDetailIdQueryResultSetDataContract
                {
                    InternalUID = l.InternalUID,
                    BusinessItemLineId = l.BusinessItemLineId,
                    BusinessItemLineIdentifier = l.BusinessItemLineIdentifier,
                    BusinessItemLineItemCode = l.BusinessItemLineItemCode,
                    BusinessItemLineDescription = l.BusinessItemLineDescription,
                    BusinessItemLineUnit = l.BusinessItemLineUnit,
                    BusinessItemLineQuantity = l.BusinessItemLineQuantity,
                    ReceivedQuantity = l.ReceivedQuanity,
                    QuantityToReceive = l.QuantityToReceive,
                    ExpectedDeliveryDate = plan.ExpectedDeliveryDate,
                    RealDeliveryDate = plan.RealDeliveryDate,
                    DeliveryObservations = plan.DeliveryObservations
                }).ToList();
            return new InitContractExecutionPlanEditModelResponseMessage
            {
                CurrentPlan = plan,
                DataContainerId = request.DataContainerId,
                SelectedBusinessItemLines = new CustomListDataContract<GetItemLinesByContractDetailIdQueryResultSetDataContract>(lines),
                ExpectedDeliveryDate = plan.ExpectedDeliveryDate,
                RealDeliveryDate = plan.RealDeliveryDate,
                Description = plan.DeliveryObservations
            };
        }

        // The procedure profile catalogs: their CUD stores, replaces and removes them (a new one gets the next id).
        public CUDPPCatalogResponseMessage CUDPPCatalog(CUDPPCatalogRequestMessage request)
        {
            var response = new CUDPPCatalogResponseMessage { CreatedEntities = new CustomListDataContract<PPCatalogDataContract>(), UpdatedEntities = new CustomListDataContract<PPCatalogDataContract>() };
            lock (catalogs)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    catalogs.RemoveAll(c => c.Id == id);
                foreach (PPCatalogUpdateDataContract catalog in request.EntitiesToUpdate ?? Enumerable.Empty<PPCatalogUpdateDataContract>())
                {
                    catalogs.RemoveAll(c => c.Id == catalog.Id);
                    response.UpdatedEntities.Add(StoreCatalog(catalog, catalog.Id));
                }
                foreach (PPCatalogCreateDataContract catalog in request.EntitiesToCreate ?? Enumerable.Empty<PPCatalogCreateDataContract>())
                {
                    response.CreatedEntities.Add(StoreCatalog(catalog, ++lastCatalogId));
                }
            }
            return response;
        }

        private static PPCatalogDataContract StoreCatalog(PPCatalogDataContract catalog, long id)
        {
            var stored = new PPCatalogDataContract { InternalUID = catalog.InternalUID, Id = id, Name = catalog.Name, Label = catalog.Label };
            catalogs.Add(stored);
            return stored;
        }

        // The procedure profile catalogs search dialog's search: the stored catalogs whose label matches the text asked for (its %
        // wildcards standing for any text), by label, in the rows asked for.
        public PPCatalogsSearchQueryResponseMessage PPCatalogsSearchQuery(PPCatalogsSearchQueryRequestMessage request)
        {
            var c = request.QueryParameters ?? new PPCatalogsSearchQueryQueryParametersDataContract();
            string pattern = "^" + string.Join(".*", (c.QuickSearch ?? "%").Split('%').Select(System.Text.RegularExpressions.Regex.Escape)) + "$";
            List<PPCatalogDataContract> found;
            lock (catalogs)
                found = catalogs.Where(p => System.Text.RegularExpressions.Regex.IsMatch(p.Label ?? string.Empty, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase)).OrderBy(p => p.Label).ToList();
            int first = Math.Max(c.StartIdx ?? 1, 1);
            int count = Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            var rows = found.Skip(first - 1).Take(count).Select(p => new PPCatalogsSearchQueryQueryResultSetDataContract { InternalUID = Guid.NewGuid(), PPCatalogId = p.Id, Label = p.Label });
            return new PPCatalogsSearchQueryResponseMessage { QueryResult = new CustomListDataContract<PPCatalogsSearchQueryQueryResultSetDataContract>(rows) { HasMoreEntities = found.Count > first - 1 + count } };
        }

        // The stored catalogs of the ids given (the support data stand-in's document type classes name theirs so).
        internal static List<PPCatalogDataContract> Catalogs(IEnumerable<long> ids)
        {
            lock (catalogs)
                return catalogs.Where(c => ids.Contains(c.Id)).ToList();
        }

        public CUDContractDetailModificationResponseMessage CUDContractDetailModification(CUDContractDetailModificationRequestMessage request)
        {
            var response = new CUDContractDetailModificationResponseMessage { CreatedEntities = new CustomListDataContract<ContractDetailModificationDataContract>() };
            lock (modifications)
                foreach (ContractDetailModificationCreateDataContract modification in request.EntitiesToCreate ?? Enumerable.Empty<ContractDetailModificationCreateDataContract>())
                {
                    modification.Id = ++lastModificationId;
                    modifications.Add(modification);
                    response.CreatedEntities.Add(modification);
                }
            return response;
        }

        public InitContractDetailModificationViewModelResponseMessage InitContractDetailModificationViewModel(InitContractDetailModificationViewModelRequestMessage request)
        {
            ContractDetailModificationDataContract modification;
            lock (modifications)
                modification = modifications.FirstOrDefault(m => m.Id == request.Id);
            if (modification == null)
                return new InitContractDetailModificationViewModelResponseMessage();
            var details = (IEnumerable<ContractDetailModificationDetailDataContract>)modification.Details ?? Enumerable.Empty<ContractDetailModificationDetailDataContract>();
            return new InitContractDetailModificationViewModelResponseMessage
            {
                CurrentModification = modification,
                BuyerDetails = new CustomListDataContract<ContractDetailModificationDetailDataContract>(details.Where(d => d.IsBuyerSide == true)),
                SupplierDetails = new CustomListDataContract<ContractDetailModificationDetailDataContract>(details.Where(d => d.IsBuyerSide != true))
            };
        }

        // The contract invoice view's init: the backend keeps no invoice, so the invoice of the id asked is answered with that id,
        // not paid and not electronic, and no other field, seen from the supplier's side with no registration, advance payment,
        // payment plan, code check or buyer's management (none without an id).
        public InitContractInvoiceViewModelResponseMessage InitContractInvoiceViewModel(InitContractInvoiceViewModelRequestMessage request)
        {
            if (request.Id == null)
                return new InitContractInvoiceViewModelResponseMessage();
            return new InitContractInvoiceViewModelResponseMessage
            {
                CurrentInvoice = new ContractInvoiceDataContract { InternalUID = Guid.NewGuid(), Id = request.Id.Value, IsPaid = false, ObligedInvoiceElectronically = false },
                RegistrationNeeded = false,
                AdvancePayments = false,
                IsBuyerSide = false,
                InvoicesManagededByBuyer = false,
                IsAssociatedToOtherContract = false,
                IsPaymentPlan = false,
                CUFEState = false,
                IsFromContractNotice = request.IsFromContractNotice ?? false,
                ShowSpreadsheets = request.ShowSpreadsheets ?? false
            };
        }

        // The request amendment view's init: the backend keeps no amendment notice, so the amendment of the document and id asked
        // for is answered as one the user has no access to, with no field and no change to show (the view reads the notice
        // unchecked, so an empty one is given).
        public InitRequestAmendmentViewModelResponseMessage InitRequestAmendmentViewModel(InitRequestAmendmentViewModelRequestMessage request)
        {
            return new InitRequestAmendmentViewModelResponseMessage
            {
                HasAccessToViewAmendments = false,
                DocUniqueIdentifier = request.DocUniqueIdentifier,
                RequestAmendment = new AmendmentNoticeDataContract { InternalUID = Guid.NewGuid(), Id = request.Id ?? 0 }
            };
        }

        // The opportunity detail's init: the backend keeps no contract notice, so a notice asked for is answered as one the user has
        // no access to, with no list, document, evaluation or plan figure to show (the notice's own fields stay empty) and a
        // categorization with no category (the page's categories load reads it unchecked).
        public InitOpportunityDetailModelResponseMessage InitOpportunityDetailModel(InitOpportunityDetailModelRequestMessage request)
        {
            return new InitOpportunityDetailModelResponseMessage
            {
                CurrentNoticeUID = request.NoticeUID,
                CurrentCategory = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract(),
                HasAccessToContractNotice = false,
                ShowEvaluations = false,
                DisplayBiddersListInPublic = false,
                DisplayPublicMessages = false,
                CanManuallyCreatedContracts = false,
                IsVisibleAccessToDocumentsRequiresPayme = false,
                InPrintMode = false,
                IsDefinePaymentPlanVisible = false,
                QuestionnaireHTMLFilledFromPublicStorage = false,
                EvaluationHTMLFilledFromPublicStorage = false,
                BudgetSettingsHTMLFilledFromPublicStorage = false,
                ShowAppEstimatedTotalValue = false,
                ShowAppMenorCuantia = false,
                ShowAppMinimaCuantia = false
            };
        }

        // The contract detail view's init: the backend keeps no contract detail, so the contract asked is answered with its unique
        // identifier (and the id of the award's contract detail when given, else 0), empty financial settings, request, reply envelope,
        // user approval and documents, and no section to show; nothing asked, nothing answered.
        public InitContractDetailViewModelResponseMessage InitContractDetailViewModel(InitContractDetailViewModelRequestMessage request)
        {
            if (string.IsNullOrEmpty(request.UniqueIdentifier) && request.AwardContractDetailId == null)
                return new InitContractDetailViewModelResponseMessage();
            return new InitContractDetailViewModelResponseMessage
            {
                ContractDetail = new ContractDetailDataContract { InternalUID = Guid.NewGuid(), Id = request.AwardContractDetailId ?? 0, UniqueIdentifier = request.UniqueIdentifier, FinancialSettings = new ContractNoticeViewFinancialSettingsDataContract { InternalUID = Guid.NewGuid() } },
                CurrentRequest = new ContractNoticeDataContract(),
                CurrentEnvelope = new ReplyEnvelopeDataContract { InternalUID = Guid.NewGuid() },
                CurrentContractUserApproval = new ContractNoticeUserApprovalDataContract { InternalUID = Guid.NewGuid() },
                LiquidationMinuteDocument = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract(),
                FiduciaryDocument = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract(),
                ContractConfirmedDocument = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract(),
                ContractInExecutionDocument = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract(),
                IsFromMarketplace = request.IsFromMarketplace ?? false,
                IsFromContractNotice = request.IsFromContractNotice ?? false,
                ShowSpreadsheets = request.ShowSpreadsheets ?? false,
                IsPaymentPlan = false,
                ContractExecutionVisible = false,
                HasProofOfDepositDocument = false,
                HasAuxFiles = false,
                QuestionnaireLocked = false,
                ShowAdditionalInformation = false,
                ShowDistinctedCompanyInformation = false,
                ShowSubmissionAlsoInPaper = false,
                SupplierIsGroupedCompany = false,
                CallBPINWebService = false,
                CheckTimestampBalance = false
            };
        }

        // The supplier warranty view's init: the backend keeps no warranty, so the warranty of the document asked is answered with the
        // contract asked and no other field, seen from the side, origin and kind asked (the supplier's, not a marketplace's, not the
        // offer's seriousness when not given), with no button available (none without a document).
        public InitSupplierWarrantyViewModelResponseMessage InitSupplierWarrantyViewModel(InitSupplierWarrantyViewModelRequestMessage request)
        {
            if (string.IsNullOrEmpty(request.DocUniqueIdentifier))
                return new InitSupplierWarrantyViewModelResponseMessage();
            bool isBuyerSide = request.IsBuyerSide ?? false;
            return new InitSupplierWarrantyViewModelResponseMessage
            {
                CurrentWarranty = new SupplierWarrantiesDataContract { InternalUID = Guid.NewGuid(), ContractUniqueIdentifier = request.ContractUniqueIdentifier, IsBuyerSide = isBuyerSide },
                IsBuyerSide = isBuyerSide,
                IsFromMarketplace = request.IsFromMarketplace ?? false,
                IsSeriousnessOfTheOffer = request.IsSeriousnessOfTheOffer ?? false,
                IsFromContractNotice = request.IsFromContractNotice ?? false,
                ConfirmButtonAvailable = false,
                ConfirmModificationButtonAvailable = false,
                ApproveWarrantyButtonAvailable = false,
                ConfirmApproveButtonAvailable = false
            };
        }

        private static ContractExecutionPlanDataContract Plan(long? id, string uniqueIdentifier)
        {
            lock (plans)
                return plans.FirstOrDefault(p => id != null ? p.Id == id : p.UniqueIdentifier == uniqueIdentifier);
        }

        private static PublicityAmendmentDataContract Amendment(long? id)
        {
            lock (amendments)
                return amendments.FirstOrDefault(a => a.Id == id);
        }

        /// <summary>The stored holidays dated in the year, by date (the business-line backend's timeline shows them).</summary>
        internal static List<HolidayDataContract> HolidaysOfYear(int year)
        {
            lock (holidays)
                return holidays.Where(h => h.Date.HasValue && h.Date.Value.Year == year).OrderBy(h => h.Date).ToList();
        }
    }
}
