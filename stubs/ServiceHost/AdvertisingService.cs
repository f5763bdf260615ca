// Stand-in for the Community Advertising backend (AlneDex.Services.Community.Contracts.Advertising.IAdvertisingService), which no
// part ships: the ad types and ad zones of part 004's Advertising screens, kept in memory. The CUD of types (and of zones) stores a
// created entry (with a new id and unique id), replaces an updated one and removes the deleted ids; an entry it does not hold is
// refused with a fault. The init of the ad zone edit model answers the stored zone of the id asked for (none for a create), every
// stored type and the active types to choose from; the init of the ad zone detail model answers the stored zone of the id asked
// for, every stored type and the types the zone allows. The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class AdvertisingService
    {
        private static readonly List<AdTypeDataContract> types = new List<AdTypeDataContract>();
        private static readonly List<AdZoneDataContract> zones = new List<AdZoneDataContract>();
        private static long lastId;

        public CUDAdTypeResponseMessage CUDAdType(CUDAdTypeRequestMessage request)
        {
            var response = new CUDAdTypeResponseMessage { CreatedEntities = new CustomListDataContract<AdTypeCreateDataContract>(), UpdatedEntities = new CustomListDataContract<AdTypeUpdateDataContract>() };
            lock (types)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    types.Remove(Find(types, t => t.Id, id));
                foreach (AdTypeUpdateDataContract t in request.EntitiesToUpdate ?? Enumerable.Empty<AdTypeUpdateDataContract>())
                {
                    AdTypeDataContract stored = Find(types, s => s.Id, t.Id);
                    types[types.IndexOf(stored)] = new AdTypeDataContract { InternalUID = stored.InternalUID, Id = t.Id, Name = t.Name, Format = t.Format, DisplayTextOnly = t.DisplayTextOnly, ActivationState = t.ActivationState };
                    response.UpdatedEntities.Add(t);
                }
                foreach (AdTypeCreateDataContract t in request.EntitiesToCreate ?? Enumerable.Empty<AdTypeCreateDataContract>())
                {
                    t.Id = ++lastId;
                    types.Add(new AdTypeDataContract { InternalUID = Guid.NewGuid(), Id = t.Id, Name = t.Name, Format = t.Format, DisplayTextOnly = t.DisplayTextOnly, ActivationState = t.ActivationState });
                    response.CreatedEntities.Add(t);
                }
            }
            return response;
        }

        public CUDAdZoneResponseMessage CUDAdZone(CUDAdZoneRequestMessage request)
        {
            var response = new CUDAdZoneResponseMessage { CreatedEntities = new CustomListDataContract<AdZoneCreateDataContract>(), UpdatedEntities = new CustomListDataContract<AdZoneUpdateDataContract>() };
            lock (types)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    zones.Remove(Find(zones, z => z.Id, id));
                foreach (AdZoneUpdateDataContract z in request.EntitiesToUpdate ?? Enumerable.Empty<AdZoneUpdateDataContract>())
                {
                    AdZoneDataContract stored = Find(zones, s => s.Id, z.Id);
                    zones[zones.IndexOf(stored)] = new AdZoneDataContract { InternalUID = stored.InternalUID, Id = z.Id, Name = z.Name, Width = z.Width, Height = z.Height, ActivationState = z.ActivationState, AllowedTypesIds = z.AllowedTypesIds };
                    response.UpdatedEntities.Add(z);
                }
                foreach (AdZoneCreateDataContract z in request.EntitiesToCreate ?? Enumerable.Empty<AdZoneCreateDataContract>())
                {
                    z.Id = ++lastId;
                    zones.Add(new AdZoneDataContract { InternalUID = Guid.NewGuid(), Id = z.Id, Name = z.Name, Width = z.Width, Height = z.Height, ActivationState = z.ActivationState, AllowedTypesIds = z.AllowedTypesIds });
                    response.CreatedEntities.Add(z);
                }
            }
            return response;
        }

        public InitAdZoneEditModelResponseMessage InitAdZoneEditModel(InitAdZoneEditModelRequestMessage request)
        {
            lock (types)
                return new InitAdZoneEditModelResponseMessage
                {
                    CurrentZone = request.ZoneId == null ? null : Find(zones, z => z.Id, request.ZoneId.Value),
                    ListOfTypes = new CustomListDataContract<AdTypeDataContract>(types),
                    ListOfActiveTypes = new CustomListDataContract<AdTypeSearchQueryResultSetDataContract>(types.Where(t => t.ActivationState == BaseStateDataContract.Active).Select(t =>
                        new AdTypeSearchQueryResultSetDataContract { InternalUID = t.InternalUID, Id = t.Id, Name = t.Name, Format = t.Format, DisplayTextOnly = t.DisplayTextOnly, ActivationState = t.ActivationState })),
                };
        }

        public InitAdZoneDetailModelResponseMessage InitAdZoneDetailModel(InitAdZoneDetailModelRequestMessage request)
        {
            lock (types)
            {
                AdZoneDataContract zone = Find(zones, z => z.Id, request.ZoneId ?? 0);
                IEnumerable<long> allowed = zone.AllowedTypesIds ?? Enumerable.Empty<long>();
                return new InitAdZoneDetailModelResponseMessage
                {
                    CurrentZone = zone,
                    ListOfTypes = new CustomListDataContract<AdTypeDataContract>(types),
                    CurrentZoneListOfTypes = new CustomListDataContract<AdTypeDataContract>(allowed.Select(id => Find(types, t => t.Id, id))),
                };
            }
        }

        private static T Find<T>(List<T> store, Func<T, long> id, long key)
        {
            T entry = store.FirstOrDefault(e => id(e) == key);
            if (entry == null)
                throw new FaultException(typeof(T).Name.Replace("DataContract", string.Empty) + " " + key + " does not exist.");
            return entry;
        }
    }
}
