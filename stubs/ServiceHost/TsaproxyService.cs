// Stand-in for the Community Tsaproxy backend (AlneDex.Services.Community.Contracts.Tsaproxy.ITsaproxyService), which no part ships:
// the TSA providers of part 004's Tsaproxy screens, kept in memory. The CUD of providers stores a created one (with a new id and
// unique id), replaces an updated one and removes the deleted ids; a provider it does not hold is refused with a fault. The init of
// the provider display model answers the stored provider of the id asked for (a fault for one it does not hold), whether its
// time-stamp mode is the internal or the external one and whether it has a request policy, every stored provider (the backup
// providers it may name) and the time-stamp modes; the init of the provider edit model the same (for a create a new provider, its
// mode the first one and its flags off) and whether the provider is the default one, which the set default operation names (by the provider's name; a fault for a name no
// provider has). The provider search answers the stored providers that match its criteria (every word typed in the name or server
// address, the name's and address's patterns with % for any text, the mode, the state), by name when asked so and else the last
// stored first, in the rows asked for (from 1); the init of the provider management model answers the search of its initial criteria,
// the time-stamp modes and the default provider's name. The provider search of the rule edit's lookup answers the active (or asked)
// stored providers whose name or server address holds its words (% for any text), in the rows asked for. The TSA rules are kept
// in memory too: the CUD of rules stores a created one (a new id) with its parameters (each a new id), updates a stored one (the
// values it sends, its parameters created, updated and deleted) and removes the deleted ids (a fault for a rule it does not
// hold); the init of the rule edit model answers the stored rule of the id asked for (a fault for one it does not hold; none for
// a new rule), the stored providers and the default one (which the rule's parameters use while there is one); the init of the
// rule display model the stored rule of the id asked for (a fault for one it does not hold) and the default provider. The rule search
// and the init of the rules management model answer the stored rules that match the criteria (words and pattern of the name, the
// patterns of a parameter's provider and event, the state; by name or the last stored first), each with its parameters' providers;
// the init of the rules bulk action model the same. The rules' activate and deactivate set the state of the rules of the ids (a fault
// for a rule it does not hold). The init of the provider bulk action model answers as the provider management's, the provider get by
// id the stored provider of the id (a fault for one it does not hold); the providers' activate and deactivate set the state of the
// providers of the ids (a fault for a provider it does not hold). The other operations (the TSA events, which no screen stores, among
// them) answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class TsaproxyService
    {
        private static readonly List<TSAProviderDataContract> providers = new List<TSAProviderDataContract>();
        private static long lastId;
        // The name of the default provider (none until one is set).
        private static string defaultProvider;
        private static readonly List<TSARuleDataContract> rules = new List<TSARuleDataContract>();
        private static long lastRuleId;
        private static long lastParameterId;

        public CUDTSAProviderResponseMessage CUDTSAProvider(CUDTSAProviderRequestMessage request)
        {
            var response = new CUDTSAProviderResponseMessage { CreatedEntities = new CustomListDataContract<TSAProviderCreateDataContract>(), UpdatedEntities = new CustomListDataContract<TSAProviderUpdateDataContract>() };
            lock (providers)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    providers.Remove(Find(id));
                foreach (TSAProviderUpdateDataContract p in request.EntitiesToUpdate ?? Enumerable.Empty<TSAProviderUpdateDataContract>())
                {
                    TSAProviderDataContract stored = Find(p.Id);
                    providers[providers.IndexOf(stored)] = Stored(p, stored.InternalUID);
                    response.UpdatedEntities.Add(p);
                }
                foreach (TSAProviderCreateDataContract p in request.EntitiesToCreate ?? Enumerable.Empty<TSAProviderCreateDataContract>())
                {
                    p.Id = ++lastId;
                    providers.Add(Stored(p, Guid.NewGuid()));
                    response.CreatedEntities.Add(p);
                }
            }
            return response;
        }

        public InitTSAProviderDisplayModelResponseMessage InitTSAProviderDisplayModel(InitTSAProviderDisplayModelRequestMessage request)
        {
            lock (providers)
            {
                TSAProviderDataContract provider = Find(request.Id ?? 0);
                return new InitTSAProviderDisplayModelResponseMessage
                {
                    CurrentTSAProvider = provider, TimeStamps = Providers(), TimeStampModes = Modes(),
                    IsInternal = provider.TimeStampMode == TimeStampModesDataContract.InternalTimeStamping,
                    IsExternal = provider.TimeStampMode == TimeStampModesDataContract.ExternalTimeStamping,
                    HasTimestampRequestPolicy = !string.IsNullOrEmpty(provider.TimestampRequestPolicy),
                };
            }
        }

        public InitTSAProviderEditModelResponseMessage InitTSAProviderEditModel(InitTSAProviderEditModelRequestMessage request)
        {
            lock (providers)
            {
                TSAProviderDataContract provider = request.Id.HasValue ? Find(request.Id.Value) : new TSAProviderDataContract();
                return new InitTSAProviderEditModelResponseMessage
                {
                    CurrentTSAProvider = provider, TimeStamps = Providers(), TimeStampModes = Modes(),
                    IsInternal = provider.TimeStampMode == TimeStampModesDataContract.InternalTimeStamping,
                    IsExternal = provider.TimeStampMode == TimeStampModesDataContract.ExternalTimeStamping,
                    HasTimestampRequestPolicy = !string.IsNullOrEmpty(provider.TimestampRequestPolicy),
                    IsDefaultProvider = provider.ProviderName != null && provider.ProviderName == defaultProvider,
                };
            }
        }

        public TSAProviderSetDefaultResponseMessage TSAProviderSetDefault(TSAProviderSetDefaultRequestMessage request)
        {
            lock (providers)
            {
                if (!providers.Any(p => p.ProviderName == request.TSAProviderName))
                    throw new FaultException("No TSA provider " + request.TSAProviderName + ".");
                defaultProvider = request.TSAProviderName;
            }
            return new TSAProviderSetDefaultResponseMessage();
        }

        public InitTSAProviderManagementModelResponseMessage InitTSAProviderManagementModel(InitTSAProviderManagementModelRequestMessage request)
        {
            lock (providers)
                return new InitTSAProviderManagementModelResponseMessage
                {
                    MatchingResult = Rows(request.InitialSearchParameters), SearchCriteria = request.InitialSearchParameters, TimeStampModess = Modes(), Default = defaultProvider,
                };
        }

        public TSAProviderIndexedSearchResponseMessage TSAProviderIndexedSearch(TSAProviderIndexedSearchRequestMessage request)
        {
            lock (providers)
                return new TSAProviderIndexedSearchResponseMessage { QueryResult = Rows(request.QueryParameters) };
        }

        public TSAProviderSearchResponseMessage TSAProviderSearch(TSAProviderSearchRequestMessage request)
        {
            TSAProviderSearchQueryParametersDataContract c = request.QueryParameters ?? new TSAProviderSearchQueryParametersDataContract();
            string pattern = (c.AllWords2Search ?? "%").Trim();
            lock (providers)
            {
                List<TSAProviderDataContract> all = providers.Where(p => (c.State == null || p.ActivationState == c.State)
                    && (Like(p.ProviderName, pattern) || Like(p.ServerURL, pattern))).OrderBy(p => p.ProviderName).ToList();
                int first = (int)Math.Max(c.StartIdx ?? 1, 1);
                int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
                return new TSAProviderSearchResponseMessage
                {
                    QueryResult = new CustomListDataContract<TSAProviderSearchQueryResultSetDataContract>(all.Skip(first - 1).Take(count).Select(p => new TSAProviderSearchQueryResultSetDataContract
                    {
                        InternalUID = p.InternalUID, Id = p.Id, ProviderName = p.ProviderName, ProviderCountryCode = p.ProviderCountryCode, ServerURL = p.ServerURL,
                        TimeStampMode = p.TimeStampMode, State = p.ActivationState, BackupProviderName1 = p.BackupProviderName1, BackupProviderName2 = p.BackupProviderName2,
                    })) { HasMoreEntities = all.Count > first - 1 + count },
                };
            }
        }

        public InitTSARulesManagementModelResponseMessage InitTSARulesManagementModel(InitTSARulesManagementModelRequestMessage request)
        {
            lock (rules)
                return new InitTSARulesManagementModelResponseMessage { MatchingResult = RuleRows(request.InitialSearchParameters), SearchCriteria = request.InitialSearchParameters };
        }

        public InitTSARulesManagementBulkActionModelResponseMessage InitTSARulesManagementBulkActionModel(InitTSARulesManagementBulkActionModelRequestMessage request)
        {
            lock (rules)
                return new InitTSARulesManagementBulkActionModelResponseMessage { MatchingResult = RuleRows(request.InitialSearchParameters), SearchCriteria = request.InitialSearchParameters };
        }

        public TSARuleActivateResponseMessage TSARuleActivate(TSARuleActivateRequestMessage request)
        {
            SetRulesState(request.TSARulesToActivate, BaseStateDataContract.Active);
            return new TSARuleActivateResponseMessage();
        }

        public TSARuleDeactivateResponseMessage TSARuleDeactivate(TSARuleDeactivateRequestMessage request)
        {
            SetRulesState(request.TSARulesToDeactivate, BaseStateDataContract.Inactive);
            return new TSARuleDeactivateResponseMessage();
        }

        private static void SetRulesState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (rules)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                    FindRule(id).ActivationState = state;
        }

        public TSAProviderGetByIdResponseMessage TSAProviderGetById(TSAProviderGetByIdRequestMessage request)
        {
            lock (providers)
                return new TSAProviderGetByIdResponseMessage { QueryResult = Find(request.Id) };
        }

        public InitTSAProviderManagementBulkActionModelResponseMessage InitTSAProviderManagementBulkActionModel(InitTSAProviderManagementBulkActionModelRequestMessage request)
        {
            lock (providers)
                return new InitTSAProviderManagementBulkActionModelResponseMessage
                {
                    MatchingResult = Rows(request.InitialSearchParameters), SearchCriteria = request.InitialSearchParameters, TimeStampModess = Modes(), Default = defaultProvider,
                };
        }

        public TSAProviderActivateResponseMessage TSAProviderActivate(TSAProviderActivateRequestMessage request)
        {
            SetProvidersState(request.TSAProvidersToActivate, BaseStateDataContract.Active);
            return new TSAProviderActivateResponseMessage();
        }

        public TSAProviderDeactivateResponseMessage TSAProviderDeactivate(TSAProviderDeactivateRequestMessage request)
        {
            SetProvidersState(request.TSAProvidersToDeactivate, BaseStateDataContract.Inactive);
            return new TSAProviderDeactivateResponseMessage();
        }

        private static void SetProvidersState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (providers)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                    Find(id).ActivationState = state;
        }

        public TSARuleIndexedSearchResponseMessage TSARuleIndexedSearch(TSARuleIndexedSearchRequestMessage request)
        {
            lock (rules)
                return new TSARuleIndexedSearchResponseMessage { QueryResult = RuleRows(request.QueryParameters) };
        }

        public InitTSARuleEditModelResponseMessage InitTSARuleEditModel(InitTSARuleEditModelRequestMessage request)
        {
            var response = new InitTSARuleEditModelResponseMessage();
            lock (rules)
                if (request.Id.HasValue)
                    response.CurrentTSARule = FindRule(request.Id.Value);
            lock (providers)
                response.DefualtProvider = providers.FirstOrDefault(p => defaultProvider != null && p.ProviderName == defaultProvider);
            // A new parameter takes the default provider while there is one, else the provider the dialog looks up.
            response.UseDefault = response.DefualtProvider != null;
            response.TSAProviders = TSAProviderSearch(new TSAProviderSearchRequestMessage()).QueryResult;
            return response;
        }

        public InitTSARuleDisplayModelResponseMessage InitTSARuleDisplayModel(InitTSARuleDisplayModelRequestMessage request)
        {
            var response = new InitTSARuleDisplayModelResponseMessage();
            lock (rules)
                response.CurrentTSARule = FindRule(request.Id ?? 0);
            lock (providers)
                response.DefualtProvider = providers.FirstOrDefault(p => defaultProvider != null && p.ProviderName == defaultProvider);
            response.UseDefault = response.DefualtProvider != null;
            return response;
        }

        public CUDTSARuleResponseMessage CUDTSARule(CUDTSARuleRequestMessage request)
        {
            var response = new CUDTSARuleResponseMessage { CreatedEntities = new CustomListDataContract<TSARuleCreateDataContract>(), UpdatedEntities = new CustomListDataContract<TSARuleUpdateDataContract>() };
            lock (rules)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    rules.Remove(FindRule(id));
                foreach (TSARuleUpdateDataContract r in request.EntitiesToUpdate ?? Enumerable.Empty<TSARuleUpdateDataContract>())
                {
                    TSARuleDataContract stored = FindRule(r.Id);
                    r.TSARuleParameters = Parameters(stored.TSARuleParameters, r.TSARuleParameters, r.Id);
                    Copy(r, stored);
                    response.UpdatedEntities.Add(r);
                }
                foreach (TSARuleCreateDataContract r in request.EntitiesToCreate ?? Enumerable.Empty<TSARuleCreateDataContract>())
                {
                    r.Id = ++lastRuleId;
                    r.TSARuleParameters = Parameters(null, r.TSARuleParameters, r.Id);
                    var stored = new TSARuleDataContract { InternalUID = Guid.NewGuid() };
                    Copy(r, stored);
                    rules.Add(stored);
                    response.CreatedEntities.Add(r);
                }
            }
            return response;
        }

        // The parameters of a rule after a save: the stored ones less the deleted ids, with the updated ones' values, and the new
        // ones with new ids; all of them then stored ones (the list's existing entities).
        private static TSARuleParameterCUDListDataContract Parameters(TSARuleParameterCUDListDataContract stored, TSARuleParameterCUDListDataContract changes, long ruleId)
        {
            var kept = (stored?.ExistingEntities?.Items ?? new List<TSARuleParameterUpdateDataContract>())
                .Where(p => changes?.DeletedEntities?.Items == null || !changes.DeletedEntities.Items.Contains(p.Id)).ToList();
            foreach (TSARuleParameterUpdateDataContract p in changes?.ExistingEntities?.Items ?? new List<TSARuleParameterUpdateDataContract>())
            {
                int index = kept.FindIndex(k => k.Id == p.Id);
                if (index >= 0)
                    kept[index] = p;
            }
            foreach (TSARuleParameterCreateDataContract p in changes?.NewEntities?.Items ?? new List<TSARuleParameterCreateDataContract>())
            {
                p.Id = ++lastParameterId;
                kept.Add(new TSARuleParameterUpdateDataContract
                {
                    InternalUID = p.InternalUID, Id = p.Id, EventUniqueId = p.EventUniqueId, EventDescription = p.EventDescription,
                    TSAProviderName = p.TSAProviderName, TSARuleTSARuleParametersId = ruleId,
                });
            }
            return new TSARuleParameterCUDListDataContract { ExistingEntities = new CustomListDataContract<TSARuleParameterUpdateDataContract>(kept) };
        }

        private static TSARuleDataContract FindRule(long id)
        {
            TSARuleDataContract rule = rules.FirstOrDefault(r => r.Id == id);
            if (rule == null)
                throw new FaultException("No TSA rule " + id + ".");
            return rule;
        }

        // Copies the values a create or update contract sends (those it leaves unset keep the stored ones).
        private static void Copy(EntityDataContract values, EntityDataContract stored)
        {
            foreach (var member in stored.GetType().GetProperties().Where(m => m.Name != "InternalUID" && m.CanWrite))
            {
                object value = values.GetType().GetProperty(member.Name)?.GetValue(values);
                if (value != null)
                    member.SetValue(stored, value);
            }
        }

        private static CustomListDataContract<TSAProviderIndexedSearchQueryResultSetDataContract> Rows(TSAProviderIndexedSearchQueryParametersDataContract c)
        {
            c = c ?? new TSAProviderIndexedSearchQueryParametersDataContract();
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            IEnumerable<TSAProviderDataContract> found = providers.Where(p => words.All(w => ((p.ProviderName ?? string.Empty) + " " + p.ServerURL).ToLowerInvariant().Contains(w))
                && Like(p.ProviderName, c.ProviderName) && Like(p.ServerURL, c.ServerURL)
                && (c.TimeStampMode == null || p.TimeStampMode == c.TimeStampMode) && (c.State == null || p.ActivationState == c.State));
            string order = c.OrderParam.ToString();
            List<TSAProviderDataContract> all = (order.StartsWith("ProviderName") || order.StartsWith("ORDER_BY_PROVIDERNAME")
                ? (order.EndsWith("Desc") || order.EndsWith("DESC") ? found.OrderByDescending(p => p.ProviderName) : found.OrderBy(p => p.ProviderName))
                : found.OrderByDescending(p => p.Id)).ToList();
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<TSAProviderIndexedSearchQueryResultSetDataContract>(all.Skip(first - 1).Take(count).Select(p => new TSAProviderIndexedSearchQueryResultSetDataContract
            {
                InternalUID = p.InternalUID, Id = p.Id, ProviderName = p.ProviderName, ProviderCountryCode = p.ProviderCountryCode, ServerURL = p.ServerURL,
                TimeStampMode = p.TimeStampMode, State = p.ActivationState, BackupProviderName1 = p.BackupProviderName1, BackupProviderName2 = p.BackupProviderName2,
            })) { HasMoreEntities = all.Count > first - 1 + count };
        }

        // The stored rules that match the criteria (every word typed in the name, the name's pattern, a parameter's provider and event
        // patterns, the state), by name when asked so and else the last stored first, in the rows asked for (from 1); a row names the
        // providers of the rule's parameters.
        private static CustomListDataContract<TSARuleIndexedSearchQueryResultSetDataContract> RuleRows(TSARuleIndexedSearchQueryParametersDataContract c)
        {
            c = c ?? new TSARuleIndexedSearchQueryParametersDataContract();
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Func<TSARuleDataContract, IEnumerable<TSARuleParameterUpdateDataContract>> parameters = r => r.TSARuleParameters?.ExistingEntities?.Items ?? new List<TSARuleParameterUpdateDataContract>();
            IEnumerable<TSARuleDataContract> found = rules.Where(r => words.All((r.Name ?? string.Empty).ToLowerInvariant().Contains) && Like(r.Name, c.Name)
                && (c.Provider == null || parameters(r).Any(p => Like(p.TSAProviderName, c.Provider)))
                && (c.EventUniqueId == null || parameters(r).Any(p => Like(p.EventUniqueId, c.EventUniqueId)))
                && (c.State == null || r.ActivationState == c.State));
            string order = c.OrderParam.ToString();
            List<TSARuleDataContract> all = (order.IndexOf("NAME", StringComparison.OrdinalIgnoreCase) >= 0
                ? (order.EndsWith("DESC") ? found.OrderByDescending(r => r.Name) : found.OrderBy(r => r.Name))
                : found.OrderByDescending(r => r.Id)).ToList();
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<TSARuleIndexedSearchQueryResultSetDataContract>(all.Skip(first - 1).Take(count).Select(r => new TSARuleIndexedSearchQueryResultSetDataContract
            {
                InternalUID = r.InternalUID, Id = r.Id, Name = r.Name, State = r.ActivationState,
                Provider = string.Join(", ", parameters(r).Select(p => p.TSAProviderName).Where(n => n != null).Distinct()),
            })) { HasMoreEntities = all.Count > first - 1 + count };
        }

        private static bool Like(string value, string pattern)
        {
            return pattern == null || Regex.IsMatch(value ?? string.Empty, "^" + string.Join(".*", pattern.Split('%').Select(Regex.Escape)) + "$", RegexOptions.IgnoreCase);
        }

        private static CustomListDataContract<TSAProviderDataContract> Providers()
        {
            return new CustomListDataContract<TSAProviderDataContract>(providers.ToList());
        }

        private static CustomListDataContract<TimeStampModesDataContract> Modes()
        {
            return new CustomListDataContract<TimeStampModesDataContract>((TimeStampModesDataContract[])Enum.GetValues(typeof(TimeStampModesDataContract)));
        }

        private static TSAProviderDataContract Find(long id)
        {
            TSAProviderDataContract provider = providers.FirstOrDefault(p => p.Id == id);
            if (provider == null)
                throw new FaultException("No TSA provider " + id + ".");
            return provider;
        }

        // The stored provider: the values of the create or update contract, member by member (a mode, flag or state it leaves
        // unset is the first one).
        private static TSAProviderDataContract Stored(EntityDataContract values, Guid uid)
        {
            var provider = new TSAProviderDataContract();
            foreach (var member in typeof(TSAProviderDataContract).GetProperties())
            {
                object value = values.GetType().GetProperty(member.Name)?.GetValue(values);
                if (value != null)
                    member.SetValue(provider, value);
            }
            provider.InternalUID = uid;
            return provider;
        }
    }
}
