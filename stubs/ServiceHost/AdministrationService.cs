// Stand-in for the Community Administration backend (AlneDex.Services.Community.Contracts.Administration.IAdministrationService),
// which no part ships: the scope criteria (the portal, market or company a horizontal language is limited to) of part 004's
// ScopeDisplay screen, kept in memory. The CUD stores a created criterion under a new id, replaces an updated one and removes the
// deleted ids, answering the criteria as stored. The horizontal languages are the translator's, which is not rebuilt: the stand-in
// knows a language by the code its criteria name (no name or description), numbered from 1 in the order the codes first came. The
// init of the display model answers the language of the id asked for, the code of its portal, market and company criteria and all
// its criteria; an id it does not hold is refused with a fault. The portals are the portal management's, which no part holds: the
// stand-in knows a portal by the portal criteria that name it (its code, and the name of its latest criterion; none left: no portal), numbered from 1 in
// the order the codes first came, all active; the portal search answers those whose name matches the pattern given (SQL LIKE: % any
// text, _ one character, ignoring case) and state, rows StartIdx to EndIdx (from 1) when given. The markets are kept in memory through
// the market CUD (a created market stored under a new id, an updated one replaced, the deleted ids removed); the market search answers
// those whose name matches its quick search and name patterns, rows StartIdx to EndIdx (from 1) when given, telling whether more follow;
// the active markets are those whose activation state is active. The terms of use are kept in memory through their CUD, each created
// version of them under a new id (answered in the created version); the init of the terms of use version display answers the version of the id asked for (an id it
// does not hold is refused with a fault) and the terms of use that hold it; the check of a terms of use identifier answers whether
// other terms of use of the same target hold it. The terms of use edit's init answers new terms of use (or the stored ones of the id
// asked for, with their versions) and every target; the read by id answers the stored terms of use with their versions (an id it
// does not hold is refused with a fault), the list all of them; the title check answers whether other terms of use hold the title
// given (the same text in the same language) and whether one of them is of the target given. The terms of use version edit's init
// answers the stored terms of use of the id asked for (with their versions) and their stored version of the id asked for; the terms of
// use display's init the stored terms of use of the id asked for (an id it does not hold is refused with a fault), every target and
// the list of their versions; the scope edit's init the language and criteria as the display's, with the stored markets and the
// portals known (the companies are the companies backend's, which is not rebuilt: none); the terms of use search answers those whose title (its first text) matches the name pattern, holds
// every word searched for and is of the target asked for (none is published: a published version or publication date asked for
// matches none), in the order asked for
// (the latest stored first for the latest-modified orders), rows StartIdx to EndIdx (from 1) when given, telling whether more follow. The
// skin edition content item's init answers a new skin in edition, with no login HTML yet. The skins (the skin management's) are kept in
// memory through the skin CUD (a created skin stored under a new id with its code, name, description, activation state and lock, an
// updated one replaced, the deleted ids removed); the skin management's init (and its bulk action's) answers the skin search on its first
// parameters and every state; the skin activation and deactivation set the state of the ids given (an id it does not
// hold is refused with a fault); the skin search answers those whose code, name and description match the patterns given, whose code,
// name or description holds every word searched for, and of the state and lock asked for (the stand-in keeps no skin's company, market
// or portal: one asked for matches none), in the order asked for (the latest stored first for the latest-modified and latest-id
// orders), rows StartIdx to EndIdx (from 1) when given, telling whether more follow. The horizontal language search (the scope management's) answers the languages known whose code
// matches the code pattern and holds every word searched for (a name asked for matches none), in the order asked for (the latest
// known first for the latest-modified order), rows StartIdx to EndIdx (from 1) when given. The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Services.Contracts.Core;

    public partial class AdministrationService
    {
        private static readonly List<ScopeCriteriaDataContract> criteria = new List<ScopeCriteriaDataContract>();
        // The codes of the horizontal languages, in the order they first came (a language's id is its place, from 1).
        private static readonly List<string> languages = new List<string>();
        // The codes of the portals, in the order they first came (a portal's id is its place, from 1).
        private static readonly List<string> portals = new List<string>();
        private static long lastId;
        private static readonly List<MarketDataContract> markets = new List<MarketDataContract>();
        private static readonly List<TermsOfUseDataContract> terms = new List<TermsOfUseDataContract>();
        private static readonly List<TermsOfUseVersionDataContract> versions = new List<TermsOfUseVersionDataContract>();
        private static readonly List<SkinSearchQueryResultSetDataContract> skins = new List<SkinSearchQueryResultSetDataContract>();

        public InitScopeDisplayModelResponseMessage InitScopeDisplayModel(InitScopeDisplayModelRequestMessage request)
        {
            lock (criteria)
            {
                long id = request.HorizontalLanguageId ?? 0;
                if (id < 1 || id > languages.Count)
                    throw new FaultException("HorizontalLanguage " + id + " does not exist.");
                string code = languages[(int)id - 1];
                var response = new InitScopeDisplayModelResponseMessage
                {
                    HorizontalLanguageToDisplay = new HorizontalLanguageDataContract { InternalUID = Guid.NewGuid(), Id = id, Code = code },
                    ScopeCriteriaResults = new CustomListDataContract<ScopeCriteriaDataContract>()
                };
                foreach (ScopeCriteriaDataContract c in criteria.Where(c => c.HorizontalLanguageCode == code))
                {
                    response.ScopeCriteriaResults.Add(c);
                    if (c.ScopeCriteriaType == ScopeCriteriaTypeDataContract.PortalCriteria)
                        response.SelectedPortal = c.Code;
                    else if (c.ScopeCriteriaType == ScopeCriteriaTypeDataContract.MarketCriteria)
                        response.SelectedMarket = c.Code;
                    else
                        response.SelectedCompany = c.Code;
                }
                return response;
            }
        }

        public InitSkinEditionContentItemModelResponseMessage InitSkinEditionContentItemModel(InitSkinEditionContentItemModelRequestMessage request)
        {
            return new InitSkinEditionContentItemModelResponseMessage { Editing = true, CurrentSkin = new SkinDataContract { InternalUID = Guid.NewGuid() } };
        }

        public InitScopeEditModelResponseMessage InitScopeEditModel(InitScopeEditModelRequestMessage request)
        {
            InitScopeDisplayModelResponseMessage shown = InitScopeDisplayModel(new InitScopeDisplayModelRequestMessage { HorizontalLanguageId = request.HorizontalLanguageId });
            var response = new InitScopeEditModelResponseMessage
            {
                HorizontalLanguageToConfigure = shown.HorizontalLanguageToDisplay, SelectedMarket = shown.SelectedMarket, SelectedPortal = shown.SelectedPortal,
                SelectedCompany = shown.SelectedCompany, ScopeCriteriaResults = shown.ScopeCriteriaResults
            };
            lock (markets)
                response.AllMarkets = new CustomListDataContract<MarketDataContract>(markets.ToList());
            response.AllPortals = new CustomListDataContract<PortalDataContract>(PortalSearch(new PortalSearchRequestMessage()).QueryResult
                .Select(p => new PortalDataContract { InternalUID = Guid.NewGuid(), Id = p.Id ?? 0, Code = p.Code, Name = p.Name }).ToList());
            return response;
        }

        public CUDScopeCriteriaResponseMessage CUDScopeCriteria(CUDScopeCriteriaRequestMessage request)
        {
            var response = new CUDScopeCriteriaResponseMessage { CreatedEntities = new CustomListDataContract<ScopeCriteriaCreateDataContract>(), UpdatedEntities = new CustomListDataContract<ScopeCriteriaUpdateDataContract>() };
            lock (criteria)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    criteria.Remove(Find(id));
                foreach (ScopeCriteriaUpdateDataContract entry in request.EntitiesToUpdate ?? Enumerable.Empty<ScopeCriteriaUpdateDataContract>())
                {
                    ScopeCriteriaDataContract stored = Find(entry.Id);
                    stored.Code = entry.Code;
                    stored.Name = entry.Name;
                    stored.HorizontalLanguageCode = entry.HorizontalLanguageCode;
                    stored.ScopeCriteriaType = entry.ScopeCriteriaType;
                    Know(entry.HorizontalLanguageCode);
                    KnowPortal(entry.ScopeCriteriaType, entry.Code);
                    response.UpdatedEntities.Add(entry);
                }
                foreach (ScopeCriteriaCreateDataContract entry in request.EntitiesToCreate ?? Enumerable.Empty<ScopeCriteriaCreateDataContract>())
                {
                    entry.Id = ++lastId;
                    criteria.Add(new ScopeCriteriaDataContract { InternalUID = Guid.NewGuid(), Id = entry.Id, Code = entry.Code, Name = entry.Name, HorizontalLanguageCode = entry.HorizontalLanguageCode, ScopeCriteriaType = entry.ScopeCriteriaType });
                    Know(entry.HorizontalLanguageCode);
                    KnowPortal(entry.ScopeCriteriaType, entry.Code);
                    response.CreatedEntities.Add(entry);
                }
            }

            return response;
        }

        public PortalSearchResponseMessage PortalSearch(PortalSearchRequestMessage request)
        {
            PortalSearchQueryParametersDataContract q = request.QueryParameters ?? new PortalSearchQueryParametersDataContract();
            lock (criteria)
            {
                // A portal whose criteria were all deleted is known no more.
                IEnumerable<PortalSearchQueryResultSetDataContract> found = portals.Select((code, i) => new { Id = i + 1, Criterion = criteria.LastOrDefault(c => c.ScopeCriteriaType == ScopeCriteriaTypeDataContract.PortalCriteria && c.Code == code) })
                    .Where(p => p.Criterion != null).Select(p => new PortalSearchQueryResultSetDataContract
                {
                    InternalUID = Guid.NewGuid(), Id = p.Id, Code = p.Criterion.Code, Name = p.Criterion.Name, State = BaseStateDataContract.Active,
                }).Where(p => (q.State == null || p.State == q.State) && Like(p.Name, q.Name));
                if (q.StartIdx != null && q.EndIdx != null)
                    found = found.Skip((int)q.StartIdx.Value - 1).Take((int)(q.EndIdx.Value - q.StartIdx.Value + 1));
                return new PortalSearchResponseMessage { QueryResult = new CustomListDataContract<PortalSearchQueryResultSetDataContract>(found.ToList()) };
            }
        }

        public CUDMarketResponseMessage CUDMarket(CUDMarketRequestMessage request)
        {
            var response = new CUDMarketResponseMessage { CreatedEntities = new CustomListDataContract<MarketCreateDataContract>(), UpdatedEntities = new CustomListDataContract<MarketUpdateDataContract>() };
            lock (markets)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    markets.Remove(FindMarket(id));
                foreach (MarketUpdateDataContract entry in request.EntitiesToUpdate ?? Enumerable.Empty<MarketUpdateDataContract>())
                {
                    markets[markets.IndexOf(FindMarket(entry.Id))] = Market(entry.Id, entry.Code, entry.Name, entry.ActivationState);
                    response.UpdatedEntities.Add(entry);
                }
                foreach (MarketCreateDataContract entry in request.EntitiesToCreate ?? Enumerable.Empty<MarketCreateDataContract>())
                {
                    entry.Id = ++lastId;
                    markets.Add(Market(entry.Id, entry.Code, entry.Name, entry.ActivationState));
                    response.CreatedEntities.Add(entry);
                }
            }

            return response;
        }

        public MarketSearchQueryResponseMessage MarketSearchQuery(MarketSearchQueryRequestMessage request)
        {
            MarketSearchQueryQueryParametersDataContract q = request.QueryParameters ?? new MarketSearchQueryQueryParametersDataContract();
            lock (markets)
            {
                List<MarketDataContract> found = markets.Where(m => Like(m.Name, q.QuickSearch) && Like(m.Name, q.Name)).ToList();
                int skip = (int)(q.StartIdx ?? 1) - 1, take = q.EndIdx == null ? found.Count : (int)q.EndIdx.Value - skip;
                var rows = found.Skip(skip).Take(take).Select(m => new MarketSearchQueryQueryResultSetDataContract { InternalUID = m.InternalUID, MarketId = m.Id, Name = m.Name });
                return new MarketSearchQueryResponseMessage { QueryResult = new CustomListDataContract<MarketSearchQueryQueryResultSetDataContract>(rows.ToList()) { HasMoreEntities = found.Count > skip + take } };
            }
        }

        public MarketGetActiveMarketsResponseMessage MarketGetActiveMarkets(MarketGetActiveMarketsRequestMessage request)
        {
            lock (markets)
            {
                var rows = markets.Where(m => m.ActivationState == BaseStateDataContract.Active).Select(m => new MarketGetActiveMarketsQueryResultSetDataContract { InternalUID = m.InternalUID, MarketId = m.Id, MarketCode = m.Code, MarketName = m.Name });
                return new MarketGetActiveMarketsResponseMessage { QueryResult = new CustomListDataContract<MarketGetActiveMarketsQueryResultSetDataContract>(rows.ToList()) };
            }
        }

        // The newest terms of use version stored (the users stand-in's registrations answer it as the one the user accepts), none
        // when there is none.
        internal static long? NewestTermsOfUseVersionId()
        {
            lock (terms)
                return versions.Count == 0 ? (long?)null : versions.Max(v => v.Id);
        }

        public CUDTermsOfUseResponseMessage CUDTermsOfUse(CUDTermsOfUseRequestMessage request)
        {
            var response = new CUDTermsOfUseResponseMessage { CreatedEntities = new CustomListDataContract<TermsOfUseCreateDataContract>(), UpdatedEntities = new CustomListDataContract<TermsOfUseUpdateDataContract>() };
            lock (terms)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    terms.RemoveAll(t => t.Id == id);
                foreach (TermsOfUseUpdateDataContract entry in request.EntitiesToUpdate ?? Enumerable.Empty<TermsOfUseUpdateDataContract>())
                {
                    terms[terms.FindIndex(t => t.Id == entry.Id)] = Terms(entry.Id.Value, entry);
                    response.UpdatedEntities.Add(entry);
                }
                foreach (TermsOfUseCreateDataContract entry in request.EntitiesToCreate ?? Enumerable.Empty<TermsOfUseCreateDataContract>())
                {
                    entry.Id = ++lastId;
                    terms.Add(Terms(entry.Id.Value, entry));
                    response.CreatedEntities.Add(entry);
                }
            }

            return response;
        }

        public InitTermsOfUseVersionDisplayModelResponseMessage InitTermsOfUseVersionDisplayModel(InitTermsOfUseVersionDisplayModelRequestMessage request)
        {
            lock (terms)
            {
                TermsOfUseVersionDataContract version = versions.FirstOrDefault(v => v.Id == request.VersionId);
                if (version == null)
                    throw new FaultException("TermsOfUseVersion " + request.VersionId + " does not exist.");
                return new InitTermsOfUseVersionDisplayModelResponseMessage { TermsOfUseVersion = version, TermsOfUse = terms.FirstOrDefault(t => t.Id == version.TermsOfUseVersionsId) };
            }
        }

        public TermsOfUseExistsResponseMessage TermsOfUseExists(TermsOfUseExistsRequestMessage request)
        {
            TermsOfUseExistsQueryParametersDataContract q = request.QueryParameters;
            lock (terms)
                return new TermsOfUseExistsResponseMessage { QueryResult = new TermsOfUseExistsQueryResultSetDataContract { TermsOfUseExists = q.UniqueIdentifier != null && terms.Any(t => t.Id != q.IdInEdition && t.Target == q.TermsTarget && t.UniqueIdentifier == q.UniqueIdentifier) } };
        }

        public InitTermsOfUseEditModelResponseMessage InitTermsOfUseEditModel(InitTermsOfUseEditModelRequestMessage request)
        {
            var response = new InitTermsOfUseEditModelResponseMessage { TermsOfUse = new TermsOfUseDataContract { Id = 0 }, TermsOfUseTargetTypes = new CustomListDataContract<TargetTypesDataContract>(((TargetTypesDataContract[])Enum.GetValues(typeof(TargetTypesDataContract))).ToList()) };
            if (request.Id.HasValue)
                response.TermsOfUse = TermsOfUseGetById(new TermsOfUseGetByIdRequestMessage { Id = request.Id.Value }).QueryResult;
            return response;
        }

        public InitTermsOfUseDisplayModelResponseMessage InitTermsOfUseDisplayModel(InitTermsOfUseDisplayModelRequestMessage request)
        {
            var response = new InitTermsOfUseDisplayModelResponseMessage { TermsOfUse = TermsOfUseGetById(new TermsOfUseGetByIdRequestMessage { Id = request.Id ?? 0 }).QueryResult, TermsOfUseTargetTypes = new CustomListDataContract<TargetTypesDataContract>(((TargetTypesDataContract[])Enum.GetValues(typeof(TargetTypesDataContract))).ToList()), ShowVersions = true };
            response.TermsVersions = new CustomListDataContract<TermsOfUseGetVersionsByIdQueryResultSetDataContract>(response.TermsOfUse.Versions.ExistingEntities.Select(v => new TermsOfUseGetVersionsByIdQueryResultSetDataContract { InternalUID = Guid.NewGuid(), Id = v.Id, Name = v.Name, PublishDate = v.PublishDate, Status = v.Status }).ToList());
            return response;
        }

        public TermsOfUseSearchResponseMessage TermsOfUseSearch(TermsOfUseSearchRequestMessage request)
        {
            TermsOfUseSearchQueryParametersDataContract q = request.QueryParameters ?? new TermsOfUseSearchQueryParametersDataContract();
            string[] words = (q.AllWords2Search ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            lock (terms)
            {
                var rows = terms.Select(t =>
                {
                    // No version is published here (the version statuses the code names are Draft alone): none is given.
                    string name = t.Name == null ? null : t.Name.Select(n => n.Value).FirstOrDefault(n => n != null);
                    return new TermsOfUseSearchQueryResultSetDataContract { InternalUID = Guid.NewGuid(), Id = t.Id ?? 0, Name = name, Target = t.Target };
                }).Where(r => Like(r.Name, q.Name) && (q.Target == null || r.Target == q.Target) && (q.PublishedVersion == null || r.PublishedVersion == q.PublishedVersion)
                    && (q.PublicationDateFrom == null || r.PublishedVersionDate >= q.PublicationDateFrom) && (q.PublicationDateTo == null || r.PublishedVersionDate <= q.PublicationDateTo)
                    && words.All(w => r.Name != null && r.Name.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0));
                switch (q.OrderParam)
                {
                    case TermsOfUseSearchOrderParamDataContract.NameAsc: case TermsOfUseSearchOrderParamDataContract.NameASC: rows = rows.OrderBy(r => r.Name); break;
                    case TermsOfUseSearchOrderParamDataContract.NameDesc: rows = rows.OrderByDescending(r => r.Name); break;
                    case TermsOfUseSearchOrderParamDataContract.TargetAsc: rows = rows.OrderBy(r => r.Target); break;
                    case TermsOfUseSearchOrderParamDataContract.TargetDesc: rows = rows.OrderByDescending(r => r.Target); break;
                    case TermsOfUseSearchOrderParamDataContract.PublishDateAsc: rows = rows.OrderBy(r => r.PublishedVersionDate); break;
                    case TermsOfUseSearchOrderParamDataContract.PublishDateDesc: rows = rows.OrderByDescending(r => r.PublishedVersionDate); break;
                    case TermsOfUseSearchOrderParamDataContract.LastModifyingUserNameDESC: case TermsOfUseSearchOrderParamDataContract.by_ModifiedDate: rows = rows.Reverse(); break;
                }
                var list = rows.ToList();
                if (q.StartIdx != null && q.EndIdx != null)
                {
                    var page = list.Skip((int)q.StartIdx.Value - 1).Take((int)(q.EndIdx.Value - q.StartIdx.Value + 1)).ToList();
                    return new TermsOfUseSearchResponseMessage { QueryResult = new CustomListDataContract<TermsOfUseSearchQueryResultSetDataContract>(page) { HasMoreEntities = list.Count > q.EndIdx.Value } };
                }
                return new TermsOfUseSearchResponseMessage { QueryResult = new CustomListDataContract<TermsOfUseSearchQueryResultSetDataContract>(list) };
            }
        }

        public HorizontalLanguageSearchResponseMessage HorizontalLanguageSearch(HorizontalLanguageSearchRequestMessage request)
        {
            HorizontalLanguageSearchQueryParametersDataContract q = request.QueryParameters ?? new HorizontalLanguageSearchQueryParametersDataContract();
            string[] words = (q.AllWords2Search ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            lock (criteria)
            {
                // A language is known by its code alone (no name or description): a name asked for matches none.
                var rows = languages.Select((code, i) => new HorizontalLanguageSearchQueryResultSetDataContract { Id = i + 1, Code = code })
                    .Where(r => Like(r.Code, q.Code) && q.Name == null && words.All(w => r.Code.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0));
                switch (q.OrderParam)
                {
                    case HorizontalLanguageSearchOrderParamDataContract.CodeAsc: rows = rows.OrderBy(r => r.Code); break;
                    case HorizontalLanguageSearchOrderParamDataContract.CodeDesc: rows = rows.OrderByDescending(r => r.Code); break;
                    case HorizontalLanguageSearchOrderParamDataContract.ModifiedDateDescending: rows = rows.Reverse(); break;
                }
                var list = rows.ToList();
                if (q.StartIdx != null && q.EndIdx != null)
                {
                    var page = list.Skip((int)q.StartIdx.Value - 1).Take((int)(q.EndIdx.Value - q.StartIdx.Value + 1)).ToList();
                    return new HorizontalLanguageSearchResponseMessage { QueryResult = new CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract>(page) { HasMoreEntities = list.Count > q.EndIdx.Value } };
                }
                return new HorizontalLanguageSearchResponseMessage { QueryResult = new CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract>(list) };
            }
        }

        public InitTermsOfUseVersionEditModelResponseMessage InitTermsOfUseVersionEditModel(InitTermsOfUseVersionEditModelRequestMessage request)
        {
            var response = new InitTermsOfUseVersionEditModelResponseMessage();
            if (request.TermsId.HasValue)
                response.TermsOfUse = TermsOfUseGetById(new TermsOfUseGetByIdRequestMessage { Id = request.TermsId.Value }).QueryResult;
            lock (terms)
                response.TermsOfUseVersion = versions.FirstOrDefault(v => v.Id == request.VersionId);
            return response;
        }

        public TermsOfUseGetByIdResponseMessage TermsOfUseGetById(TermsOfUseGetByIdRequestMessage request)
        {
            lock (terms)
            {
                TermsOfUseDataContract stored = terms.FirstOrDefault(t => t.Id == request.Id);
                if (stored == null)
                    throw new FaultException("TermsOfUse " + request.Id + " does not exist.");
                var held = versions.Where(v => v.TermsOfUseVersionsId == request.Id).Select(v => new TermsOfUseVersionUpdateDataContract { Id = v.Id, Name = v.Name, PublishDate = v.PublishDate, Status = v.Status, Content = v.Content, UniqueIdentifier = v.UniqueIdentifier, TermsOfUseVersionsId = v.TermsOfUseVersionsId, DefaultLanguage = v.DefaultLanguage });
                stored.Versions = new TermsOfUseVersionCUDListDataContract { ExistingEntities = new CustomListDataContract<TermsOfUseVersionUpdateDataContract>(held.ToList()) };
                return new TermsOfUseGetByIdResponseMessage { QueryResult = stored };
            }
        }

        public TermsOfUseGetAllResponseMessage TermsOfUseGetAll(TermsOfUseGetAllRequestMessage request)
        {
            lock (terms)
                return new TermsOfUseGetAllResponseMessage { QueryResult = new CustomListDataContract<TermsOfUseDataContract>(terms.ToList()) };
        }

        public ValidateTermsOfUseResponseMessage ValidateTermsOfUse(ValidateTermsOfUseRequestMessage request)
        {
            lock (terms)
            {
                var named = terms.Where(t => t.Id != request.TermsOfUseId && t.Name != null && request.TermsOfUseTitle != null && t.Name.Any(n => request.TermsOfUseTitle.Any(r => r.Language == n.Language && r.Value == n.Value))).ToList();
                return new ValidateTermsOfUseResponseMessage { TermsOfUseExists = named.Count > 0, TermsOfUseTargetExists = named.Any(t => t.Target == request.TermsOfUseTarget) };
            }
        }

        // The terms of use as stored, with the versions created with them stored under new ids.
        private static TermsOfUseDataContract Terms(long id, object entry)
        {
            var stored = new TermsOfUseDataContract();
            foreach (var property in typeof(TermsOfUseDataContract).GetProperties())
                if (property.Name != "InternalUID" && property.Name != "Versions")
                    property.SetValue(stored, entry.GetType().GetProperty(property.Name).GetValue(entry));
            TermsOfUseVersionCUDListDataContract list = (TermsOfUseVersionCUDListDataContract)entry.GetType().GetProperty("Versions").GetValue(entry);
            foreach (TermsOfUseVersionCreateDataContract created in list?.NewEntities ?? Enumerable.Empty<TermsOfUseVersionCreateDataContract>())
            {
                var version = new TermsOfUseVersionDataContract { Id = ++lastId, TermsOfUseVersionsId = id };
                foreach (var property in typeof(TermsOfUseVersionDataContract).GetProperties())
                    if (property.Name != "InternalUID" && property.Name != "Id" && property.Name != "TermsOfUseVersionsId")
                        property.SetValue(version, typeof(TermsOfUseVersionCreateDataContract).GetProperty(property.Name).GetValue(created));
                created.Id = version.Id;
                versions.Add(version);
            }
            return stored;
        }

        private static MarketDataContract Market(long id, string code, string name, BaseStateDataContract state)
        {
            return new MarketDataContract { InternalUID = Guid.NewGuid(), Id = id, Code = code, Name = name, ActivationState = state };
        }

        private static MarketDataContract FindMarket(long id)
        {
            MarketDataContract market = markets.FirstOrDefault(m => m.Id == id);
            if (market == null)
                throw new FaultException("Market " + id + " does not exist.");
            return market;
        }

        // Whether a value matches an SQL LIKE pattern (% any text, _ one character, ignoring case); no pattern matches every value.
        private static bool Like(string value, string pattern)
        {
            return pattern == null || (value != null
                && Regex.IsMatch(value, "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline));
        }

        private static void KnowPortal(ScopeCriteriaTypeDataContract type, string code)
        {
            if (type == ScopeCriteriaTypeDataContract.PortalCriteria && code != null && !portals.Contains(code))
                portals.Add(code);
        }

        private static void Know(string languageCode)
        {
            if (languageCode != null && !languages.Contains(languageCode))
                languages.Add(languageCode);
        }

        private static ScopeCriteriaDataContract Find(long id)
        {
            ScopeCriteriaDataContract entry = criteria.FirstOrDefault(e => e.Id == id);
            if (entry == null)
                throw new FaultException("ScopeCriteria " + id + " does not exist.");
            return entry;
        }

        public CUDSkinResponseMessage CUDSkin(CUDSkinRequestMessage request)
        {
            var response = new CUDSkinResponseMessage { CreatedEntities = new CustomListDataContract<SkinCreateDataContract>(), UpdatedEntities = new CustomListDataContract<SkinUpdateDataContract>() };
            lock (skins)
            {
                if (request.EntitiesToDelete != null)
                    skins.RemoveAll(k => request.EntitiesToDelete.Contains(k.Id ?? 0));
                foreach (SkinUpdateDataContract u in request.EntitiesToUpdate ?? new CustomListDataContract<SkinUpdateDataContract>())
                {
                    SkinSearchQueryResultSetDataContract skin = FindSkin(u.Id);
                    skin.Code = u.Code;
                    skin.Name = u.Name;
                    skin.Description = u.Description;
                    skin.State = u.ActivationState;
                    skin.IsLocked = u.IsLocked;
                    response.UpdatedEntities.Add(u);
                }
                foreach (SkinCreateDataContract c in request.EntitiesToCreate ?? new CustomListDataContract<SkinCreateDataContract>())
                {
                    c.Id = System.Threading.Interlocked.Increment(ref lastId);
                    skins.Add(new SkinSearchQueryResultSetDataContract { InternalUID = Guid.NewGuid(), Id = c.Id, Code = c.Code, Name = c.Name, Description = c.Description, State = c.ActivationState ?? BaseStateDataContract.Active, IsLocked = c.IsLocked ?? false });
                    response.CreatedEntities.Add(c);
                }
            }
            return response;
        }

        // The skin management's init: its first search, on the parameters given, and the states offered.
        public InitSkinManagementModelResponseMessage InitSkinManagementModel(InitSkinManagementModelRequestMessage request)
        {
            return new InitSkinManagementModelResponseMessage
            {
                MatchingResult = SkinSearch(new SkinSearchRequestMessage { QueryParameters = request.InitialSearchParameters }).QueryResult,
                BaseStates = new CustomListDataContract<BaseStateDataContract>(((BaseStateDataContract[])Enum.GetValues(typeof(BaseStateDataContract))).ToList())
            };
        }

        // The skin management bulk action's init: the same, its first search (the skins of the state it activates or deactivates).
        public InitSkinManagementBulkActionModelResponseMessage InitSkinManagementBulkActionModel(InitSkinManagementBulkActionModelRequestMessage request)
        {
            return new InitSkinManagementBulkActionModelResponseMessage
            {
                MatchingResult = SkinSearch(new SkinSearchRequestMessage { QueryParameters = request.InitialSearchParameters }).QueryResult,
                BaseStates = new CustomListDataContract<BaseStateDataContract>(((BaseStateDataContract[])Enum.GetValues(typeof(BaseStateDataContract))).ToList())
            };
        }

        public ResponseMessageDataContract SkinActivate(SkinActivateRequestMessage request)
        {
            return SetSkinsState(request.SkinsToActivate, BaseStateDataContract.Active);
        }

        public ResponseMessageDataContract SkinDeactivate(SkinDeactivateRequestMessage request)
        {
            return SetSkinsState(request.SkinsToDeactivate, BaseStateDataContract.Inactive);
        }

        public SkinSearchResponseMessage SkinSearch(SkinSearchRequestMessage request)
        {
            SkinSearchQueryParametersDataContract q = request.QueryParameters ?? new SkinSearchQueryParametersDataContract();
            string[] words = (q.AllWords2Search ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            lock (skins)
            {
                IEnumerable<SkinSearchQueryResultSetDataContract> rows = skins.Where(k => Like(k.Code, q.Code) && Like(k.Name, q.Name) && Like(k.Description, q.Description)
                    && (q.State == null || k.State == q.State) && (q.IsLocked == null || k.IsLocked == q.IsLocked)
                    && q.CompanyId == null && q.MarketId == null && q.PortalName == null
                    && words.All(w => new[] { k.Code, k.Name, k.Description }.Any(t => t != null && t.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)));
                switch (q.OrderParam)
                {
                    case SkinSearchOrderParamDataContract.CodeAsc: rows = rows.OrderBy(k => k.Code); break;
                    case SkinSearchOrderParamDataContract.CodeDesc: rows = rows.OrderByDescending(k => k.Code); break;
                    case SkinSearchOrderParamDataContract.NameAsc: rows = rows.OrderBy(k => k.Name); break;
                    case SkinSearchOrderParamDataContract.NameDesc: rows = rows.OrderByDescending(k => k.Name); break;
                    case SkinSearchOrderParamDataContract.DescriptionAsc: rows = rows.OrderBy(k => k.Description); break;
                    case SkinSearchOrderParamDataContract.DescriptionDesc: rows = rows.OrderByDescending(k => k.Description); break;
                    case SkinSearchOrderParamDataContract.DateTimeModifiedDescending: case SkinSearchOrderParamDataContract.SkinIdDescending: rows = rows.Reverse(); break;
                }
                var list = rows.ToList();
                if (q.StartIdx != null && q.EndIdx != null)
                {
                    var page = list.Skip((int)q.StartIdx.Value - 1).Take((int)(q.EndIdx.Value - q.StartIdx.Value + 1)).ToList();
                    return new SkinSearchResponseMessage { QueryResult = new CustomListDataContract<SkinSearchQueryResultSetDataContract>(page) { HasMoreEntities = list.Count > q.EndIdx.Value } };
                }
                return new SkinSearchResponseMessage { QueryResult = new CustomListDataContract<SkinSearchQueryResultSetDataContract>(list) };
            }
        }

        private static ResponseMessageDataContract SetSkinsState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (skins)
            {
                foreach (long id in ids ?? new long[0])
                    FindSkin(id).State = state;
            }
            return new ResponseMessageDataContract();
        }

        private static SkinSearchQueryResultSetDataContract FindSkin(long id)
        {
            SkinSearchQueryResultSetDataContract skin = skins.FirstOrDefault(k => k.Id == id);
            if (skin == null)
                throw new FaultException("Skin " + id + " does not exist.");
            return skin;
        }
    }
}
