// Stand-in for the Community Tsaproxy backend (AlneDex.Services.Community.Contracts.Tsaproxy.ITsaproxyService), which no part ships:
// the TSA providers of part 004's Tsaproxy screens, kept in memory. The CUD of providers stores a created one (with a new id and
// unique id), replaces an updated one and removes the deleted ids; a provider it does not hold is refused with a fault. The init of
// the provider display model answers the stored provider of the id asked for (a fault for one it does not hold), whether its
// time-stamp mode is the internal or the external one and whether it has a request policy, every stored provider (the backup
// providers it may name) and the time-stamp modes; the init of the provider edit model the same (for a create a new provider, its
// mode the first one and its flags off) and whether the provider is the default one, which the set default operation names (by the provider's name; a fault for a name no
// provider has). The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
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
