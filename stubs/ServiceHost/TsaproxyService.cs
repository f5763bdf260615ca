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
// the time-stamp modes and the default provider's name. The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.SOA;

    public class TsaproxyService
    {
        private static readonly List<TSAProviderDataContract> providers = new List<TSAProviderDataContract>();
        private static long lastId;
        // The name of the default provider (none until one is set).
        private static string defaultProvider;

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
