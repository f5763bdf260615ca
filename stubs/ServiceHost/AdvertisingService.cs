// Stand-in for the Community Advertising backend (AlneDex.Services.Community.Contracts.Advertising.IAdvertisingService), which no
// part ships: the ad types and ad zones of part 004's Advertising screens, kept in memory. The CUD of types (and of zones) stores a
// created entry (with a new id and unique id), replaces an updated one and removes the deleted ids; an entry it does not hold is
// refused with a fault. The type search and the init of the type management model answer the types that match the criteria
// (words of the name, name pattern, format, state, text only), by name or the last modified first, in the rows asked for. The init
// of the ad zone edit model answers the stored zone of the id asked for (none for a create), every stored type and the active
// types to choose from; the init of the ad zone detail model the stored zone of the id asked for, every stored type and the types
// the zone allows. The campaigns are kept the same way (their CUD); the init of the ad campaign display model answers the stored
// campaign of the id asked for (a fault for one it does not hold) and every campaign target type. The ad instances are kept the same
// way (their CUD); the init of the ad instance display model answers the stored instance of the id asked for (a fault for one it does
// not hold), every stored zone and type, the types its zone allows and its campaign; the init of the ad instance edit model the same
// (no instance for a create), the active types besides and the campaign asked for. The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class AdvertisingService
    {
        private static readonly List<AdTypeDataContract> types = new List<AdTypeDataContract>();
        private static readonly List<AdZoneDataContract> zones = new List<AdZoneDataContract>();
        private static readonly List<AdCampaignDataContract> campaigns = new List<AdCampaignDataContract>();
        private static readonly List<AdInstanceDataContract> instances = new List<AdInstanceDataContract>();
        private static long lastId;
        // The ids of the types in the order of their last change (the last modified last).
        private static readonly List<long> modified = new List<long>();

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
                    Touch(t.Id);
                }
                foreach (AdTypeCreateDataContract t in request.EntitiesToCreate ?? Enumerable.Empty<AdTypeCreateDataContract>())
                {
                    t.Id = ++lastId;
                    types.Add(new AdTypeDataContract { InternalUID = Guid.NewGuid(), Id = t.Id, Name = t.Name, Format = t.Format, DisplayTextOnly = t.DisplayTextOnly, ActivationState = t.ActivationState });
                    response.CreatedEntities.Add(t);
                    Touch(t.Id);
                }
            }
            return response;
        }

        public InitAdTypeManagementModelResponseMessage InitAdTypeManagementModel(InitAdTypeManagementModelRequestMessage request)
        {
            lock (types)
                return new InitAdTypeManagementModelResponseMessage { MatchingResult = TypeRows(request.InitialSearchParameters), SearchCriteria = request.InitialSearchParameters };
        }

        public AdTypeSearchResponseMessage AdTypeSearch(AdTypeSearchRequestMessage request)
        {
            lock (types)
                return new AdTypeSearchResponseMessage { QueryResult = TypeRows(request.QueryParameters) };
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

        public CUDAdCampaignResponseMessage CUDAdCampaign(CUDAdCampaignRequestMessage request)
        {
            var response = new CUDAdCampaignResponseMessage { CreatedEntities = new CustomListDataContract<AdCampaignCreateDataContract>(), UpdatedEntities = new CustomListDataContract<AdCampaignUpdateDataContract>() };
            lock (types)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    campaigns.Remove(Find(campaigns, c => c.Id, id));
                foreach (AdCampaignUpdateDataContract c in request.EntitiesToUpdate ?? Enumerable.Empty<AdCampaignUpdateDataContract>())
                {
                    AdCampaignDataContract stored = Find(campaigns, s => s.Id, c.Id);
                    campaigns[campaigns.IndexOf(stored)] = Campaign(stored.InternalUID, c.Id, c.Name, c.Description, c.Target, c.StartDate, c.EndDate, c.PlafondValue, c.PlafondCurrencyCode, c.OwnerId, c.ActivationState);
                    response.UpdatedEntities.Add(c);
                }
                foreach (AdCampaignCreateDataContract c in request.EntitiesToCreate ?? Enumerable.Empty<AdCampaignCreateDataContract>())
                {
                    c.Id = ++lastId;
                    campaigns.Add(Campaign(Guid.NewGuid(), c.Id, c.Name, c.Description, c.Target, c.StartDate, c.EndDate, c.PlafondValue, c.PlafondCurrencyCode, c.OwnerId, c.ActivationState));
                    response.CreatedEntities.Add(c);
                }
            }
            return response;
        }

        public CUDAdInstanceResponseMessage CUDAdInstance(CUDAdInstanceRequestMessage request)
        {
            var response = new CUDAdInstanceResponseMessage { CreatedEntities = new CustomListDataContract<AdInstanceCreateDataContract>(), UpdatedEntities = new CustomListDataContract<AdInstanceUpdateDataContract>() };
            lock (types)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    instances.Remove(Find(instances, i => i.Id, id));
                foreach (AdInstanceUpdateDataContract i in request.EntitiesToUpdate ?? Enumerable.Empty<AdInstanceUpdateDataContract>())
                {
                    AdInstanceDataContract stored = Find(instances, s => s.Id, i.Id);
                    instances[instances.IndexOf(stored)] = Instance(stored.InternalUID, i.Id, i.Name, i.Description, i.Content, i.TargetURL, i.ZoneId, i.TypeId, i.CampaignId, i.ActivationState, i.TargetCompaniesIds);
                    response.UpdatedEntities.Add(i);
                }
                foreach (AdInstanceCreateDataContract i in request.EntitiesToCreate ?? Enumerable.Empty<AdInstanceCreateDataContract>())
                {
                    i.Id = ++lastId;
                    instances.Add(Instance(Guid.NewGuid(), i.Id, i.Name, i.Description, i.Content, i.TargetURL, i.ZoneId, i.TypeId, i.CampaignId, i.ActivationState, i.TargetCompaniesIds));
                    response.CreatedEntities.Add(i);
                }
            }
            return response;
        }

        public InitAdInstanceEditModelResponseMessage InitAdInstanceEditModel(InitAdInstanceEditModelRequestMessage request)
        {
            lock (types)
            {
                AdInstanceDataContract instance = request.InstanceId == null ? null : Find(instances, i => i.Id, request.InstanceId.Value);
                AdZoneDataContract zone = instance == null ? null : zones.FirstOrDefault(z => z.Id == instance.ZoneId);
                IEnumerable<long> allowed = zone?.AllowedTypesIds ?? Enumerable.Empty<long>();
                return new InitAdInstanceEditModelResponseMessage
                {
                    CurrentInstance = instance,
                    ListOfZones = new CustomListDataContract<AdZoneDataContract>(zones),
                    ListOfTypes = new CustomListDataContract<AdTypeDataContract>(types),
                    ListOfActiveTypes = new CustomListDataContract<AdTypeSearchQueryResultSetDataContract>(types.Where(t => t.ActivationState == BaseStateDataContract.Active).Select(t =>
                        new AdTypeSearchQueryResultSetDataContract { InternalUID = t.InternalUID, Id = t.Id, Name = t.Name, Format = t.Format, DisplayTextOnly = t.DisplayTextOnly, ActivationState = t.ActivationState })),
                    ListOfZoneTypes = new CustomListDataContract<AdTypeDataContract>(types.Where(t => allowed.Contains(t.Id))),
                    CurrentCampaign = campaigns.FirstOrDefault(c => c.Id == request.CampaignId),
                };
            }
        }

        public InitAdInstanceDisplayModelResponseMessage InitAdInstanceDisplayModel(InitAdInstanceDisplayModelRequestMessage request)
        {
            lock (types)
            {
                AdInstanceDataContract instance = Find(instances, i => i.Id, request.InstanceId ?? 0);
                AdZoneDataContract zone = zones.FirstOrDefault(z => z.Id == instance.ZoneId);
                IEnumerable<long> allowed = zone?.AllowedTypesIds ?? Enumerable.Empty<long>();
                return new InitAdInstanceDisplayModelResponseMessage
                {
                    CurrentInstance = instance,
                    ListOfZones = new CustomListDataContract<AdZoneDataContract>(zones),
                    ListOfTypes = new CustomListDataContract<AdTypeDataContract>(types),
                    ListOfZoneTypes = new CustomListDataContract<AdTypeDataContract>(types.Where(t => allowed.Contains(t.Id))),
                    CurrentCampaign = campaigns.FirstOrDefault(c => c.Id == instance.CampaignId),
                };
            }
        }

        public InitAdCampaignDisplayModelResponseMessage InitAdCampaignDisplayModel(InitAdCampaignDisplayModelRequestMessage request)
        {
            lock (types)
                return new InitAdCampaignDisplayModelResponseMessage
                {
                    CurrentCampaign = Find(campaigns, c => c.Id, request.Id ?? 0),
                    CampaignTargetTypes = new CustomListDataContract<AdCampaignTargetTypeDataContract>((AdCampaignTargetTypeDataContract[])Enum.GetValues(typeof(AdCampaignTargetTypeDataContract))),
                };
        }

        private static AdCampaignDataContract Campaign(Guid uid, long id, string name, string description, AdCampaignTargetTypeDataContract? target, DateTime? start, DateTime? end, decimal? plafond, string currency, long? owner, BaseStateDataContract? state)
        {
            return new AdCampaignDataContract { InternalUID = uid, Id = id, Name = name, Description = description, Target = target, StartDate = start, EndDate = end, PlafondValue = plafond, PlafondCurrencyCode = currency, OwnerId = owner, ActivationState = state };
        }

        private static AdInstanceDataContract Instance(Guid uid, long id, string name, string description, string content, string url, long? zone, long? type, long? campaign, BaseStateDataContract? state, CustomListDataContract<long> companies)
        {
            return new AdInstanceDataContract { InternalUID = uid, Id = id, Name = name, Description = description, Content = content, TargetURL = url, ZoneId = zone, TypeId = type, CampaignId = campaign, ActivationState = state, TargetCompaniesIds = companies };
        }

        private static void Touch(long id)
        {
            modified.Remove(id);
            modified.Add(id);
        }

        // The types that match the criteria (every word typed in the name, the name's pattern with % for any text, format, state,
        // text only), ordered by name or the last modified first, in the rows asked for (from 1).
        private static CustomListDataContract<AdTypeSearchQueryResultSetDataContract> TypeRows(AdTypeSearchQueryParametersDataContract c)
        {
            c = c ?? new AdTypeSearchQueryParametersDataContract();
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            IEnumerable<AdTypeDataContract> found = types.Where(t => words.All((t.Name ?? string.Empty).ToLowerInvariant().Contains)
                && (c.Name == null || Regex.IsMatch(t.Name ?? string.Empty, "^" + string.Join(".*", c.Name.Split('%').Select(Regex.Escape)) + "$", RegexOptions.IgnoreCase))
                && (c.Format == null || t.Format == c.Format) && (c.State == null || t.ActivationState == c.State)
                && (c.DisplayTextOnly == null || t.DisplayTextOnly == c.DisplayTextOnly));
            string order = (c.OrderParam ?? AdTypeSearchOrderParamDataContract.ModifiedOnView).ToString();
            List<AdTypeDataContract> all = (order.StartsWith("Name") || order.StartsWith("TypeName")
                ? (order.EndsWith("Desc") ? found.OrderByDescending(t => t.Name) : found.OrderBy(t => t.Name))
                : found.OrderByDescending(t => modified.IndexOf(t.Id))).ToList();
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<AdTypeSearchQueryResultSetDataContract>(all.Skip(first - 1).Take(count).Select(t => new AdTypeSearchQueryResultSetDataContract
            {
                InternalUID = t.InternalUID, Id = t.Id, Name = t.Name, Format = t.Format, DisplayTextOnly = t.DisplayTextOnly, ActivationState = t.ActivationState,
            })) { HasMoreEntities = all.Count > first - 1 + count };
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
