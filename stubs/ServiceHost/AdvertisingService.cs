// Stand-in for the Community Advertising backend (AlneDex.Services.Community.Contracts.Advertising.IAdvertisingService), which no
// part ships: the ad types and ad zones of part 004's Advertising screens, kept in memory. The CUD of types (and of zones) stores a
// created entry (with a new id and unique id), replaces an updated one and removes the deleted ids; an entry it does not hold is
// refused with a fault. The type search and the init of the type management model answer the types that match the criteria
// (words of the name, name pattern, format, state, text only), by name or the last modified first, in the rows asked for, and the
// init of the type bulk action model the same with the formats to choose; the types' activate and deactivate set the state of the
// types of the ids (a fault for one it does not hold); the zone
// search and the init of the zone management model the same over the zones (words and pattern of the name, width and height bounds,
// state, the pattern of an allowed type's name; by name, by width or the last modified first), and the init of the zone bulk action model the same;
// the zones' activate and deactivate set the state of the zones of the ids (a fault for one it does not hold). The init
// of the ad zone edit model answers the stored zone of the id asked for (none for a create), every stored type and the active
// types to choose from; the init of the ad zone detail model the stored zone of the id asked for, every stored type and the types
// the zone allows. The campaigns are kept the same way (their CUD); the init of the ad campaign display model answers the stored
// campaign of the id asked for (a fault for one it does not hold) and every campaign target type; the campaign search and the inits
// of the campaign management and bulk action models answer the campaigns that match the criteria (words and pattern of the name,
// target, state, start and end date bounds; by name or the last modified first), with the target types and states to choose; the
// campaigns' activate and deactivate set the state of the campaigns of the ids (a fault for one it does not hold). The ad instances are kept the same
// way (their CUD); the init of the ad instance display model answers the stored instance of the id asked for (a fault for one it does
// not hold), every stored zone and type, the types its zone allows and its campaign; the init of the ad instance edit model the same
// (no instance for a create), the active types besides and the campaign asked for. The instance search by campaign and the init of
// the instance management model answer the campaign's instances that match the criteria (words of the name or content, patterns of
// the name, content, address and category, state; by name or the last modified first), the latter with the states to choose, and
// the init of the instance bulk action model the same; the instances' activate and deactivate set the state of the instances of the
// ids (a fault for one it does not hold); a campaign is read by its id (none for an id it does not hold). The smarty tips are kept the same way (their CUD); their search and
// the init of the smarty tip management model answer those that match the criteria (words of the title or a description, patterns
// of the title and a description, a description's language, state; by title or the last modified first), the latter with the
// states to choose; the init of the smarty tip bulk action model the same; the tips' activate and deactivate set the state of the tips
// of the ids (a fault for one it does not hold). The other operations answer empty.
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
        private static readonly List<SmartyTipDataContract> tips = new List<SmartyTipDataContract>();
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

        public InitAdTypeManagementBulkActionModelResponseMessage InitAdTypeManagementBulkActionModel(InitAdTypeManagementBulkActionModelRequestMessage request)
        {
            lock (types)
                return new InitAdTypeManagementBulkActionModelResponseMessage
                {
                    MatchingResult = TypeRows(request.InitialSearchParameters),
                    SearchCriteria = request.InitialSearchParameters,
                    AdTypeFormatTypes = new CustomListDataContract<AdTypeFormatTypeDataContract>(Enum.GetValues(typeof(AdTypeFormatTypeDataContract)).Cast<AdTypeFormatTypeDataContract>()),
                };
        }

        public AdTypeActivateResponseMessage AdTypeActivate(AdTypeActivateRequestMessage request)
        {
            SetTypesState(request.AdTypesToActivate, BaseStateDataContract.Active);
            return new AdTypeActivateResponseMessage();
        }

        public AdTypeDeactivateResponseMessage AdTypeDeactivate(AdTypeDeactivateRequestMessage request)
        {
            SetTypesState(request.AdTypesToDeactivate, BaseStateDataContract.Inactive);
            return new AdTypeDeactivateResponseMessage();
        }

        private static void SetTypesState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (types)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                {
                    Find(types, t => t.Id, id).ActivationState = state;
                    Touch(id);
                }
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
                    Touch(z.Id);
                }
                foreach (AdZoneCreateDataContract z in request.EntitiesToCreate ?? Enumerable.Empty<AdZoneCreateDataContract>())
                {
                    z.Id = ++lastId;
                    zones.Add(new AdZoneDataContract { InternalUID = Guid.NewGuid(), Id = z.Id, Name = z.Name, Width = z.Width, Height = z.Height, ActivationState = z.ActivationState, AllowedTypesIds = z.AllowedTypesIds });
                    response.CreatedEntities.Add(z);
                    Touch(z.Id);
                }
            }
            return response;
        }

        public InitAdZoneManagementModelResponseMessage InitAdZoneManagementModel(InitAdZoneManagementModelRequestMessage request)
        {
            lock (types)
                return new InitAdZoneManagementModelResponseMessage { MatchingResult = ZoneRows(request.InitialSearchParameters), SearchCriteria = request.InitialSearchParameters };
        }

        public AdZoneSearchResponseMessage AdZoneSearch(AdZoneSearchRequestMessage request)
        {
            lock (types)
                return new AdZoneSearchResponseMessage { QueryResult = ZoneRows(request.QueryParameters) };
        }

        public InitAdZoneManagementBulkActionModelResponseMessage InitAdZoneManagementBulkActionModel(InitAdZoneManagementBulkActionModelRequestMessage request)
        {
            lock (types)
                return new InitAdZoneManagementBulkActionModelResponseMessage { MatchingResult = ZoneRows(request.InitialSearchParameters), SearchCriteria = request.InitialSearchParameters };
        }

        public AdZoneActivateResponseMessage AdZoneActivate(AdZoneActivateRequestMessage request)
        {
            SetZonesState(request.AdZonesToActivate, BaseStateDataContract.Active);
            return new AdZoneActivateResponseMessage();
        }

        public AdZoneDeactivateResponseMessage AdZoneDeactivate(AdZoneDeactivateRequestMessage request)
        {
            SetZonesState(request.AdZonesToDeactivate, BaseStateDataContract.Inactive);
            return new AdZoneDeactivateResponseMessage();
        }

        private static void SetZonesState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (types)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                {
                    Find(zones, z => z.Id, id).ActivationState = state;
                    Touch(id);
                }
        }

        public AdCampaignGetByIdResponseMessage AdCampaignGetById(AdCampaignGetByIdRequestMessage request)
        {
            lock (types)
                return new AdCampaignGetByIdResponseMessage { QueryResult = campaigns.FirstOrDefault(c => c.Id == request.Id) };
        }

        public InitAdInstanceManagementModelResponseMessage InitAdInstanceManagementModel(InitAdInstanceManagementModelRequestMessage request)
        {
            lock (types)
                return new InitAdInstanceManagementModelResponseMessage
                {
                    MatchingResult = InstanceRows(request.InitialSearchParameters),
                    SearchCriteria = request.InitialSearchParameters,
                    BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
                };
        }

        public AdInstanceByCampaignIndexedSearchResponseMessage AdInstanceByCampaignIndexedSearch(AdInstanceByCampaignIndexedSearchRequestMessage request)
        {
            lock (types)
                return new AdInstanceByCampaignIndexedSearchResponseMessage { QueryResult = InstanceRows(request.QueryParameters) };
        }

        public CUDSmartyTipResponseMessage CUDSmartyTip(CUDSmartyTipRequestMessage request)
        {
            var response = new CUDSmartyTipResponseMessage { CreatedEntities = new CustomListDataContract<SmartyTipCreateDataContract>(), UpdatedEntities = new CustomListDataContract<SmartyTipUpdateDataContract>() };
            lock (types)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    tips.Remove(Find(tips, t => t.Id, id));
                foreach (SmartyTipUpdateDataContract t in request.EntitiesToUpdate ?? Enumerable.Empty<SmartyTipUpdateDataContract>())
                {
                    SmartyTipDataContract stored = Find(tips, s => s.Id, t.Id);
                    tips[tips.IndexOf(stored)] = new SmartyTipDataContract { InternalUID = stored.InternalUID, Id = t.Id, Title = t.Title, TipDescription = t.TipDescription, DefaultLanguage = t.DefaultLanguage, ActivationState = t.ActivationState, ByCompany = t.ByCompany, ByMarketplace = t.ByMarketplace, ByResource = t.ByResource, TipCompanyIds = t.TipCompanyIds, TipMarketplaceIds = t.TipMarketplaceIds, TipResource = t.TipResource };
                    response.UpdatedEntities.Add(t);
                    Touch(t.Id);
                }
                foreach (SmartyTipCreateDataContract t in request.EntitiesToCreate ?? Enumerable.Empty<SmartyTipCreateDataContract>())
                {
                    t.Id = ++lastId;
                    tips.Add(new SmartyTipDataContract { InternalUID = Guid.NewGuid(), Id = t.Id, Title = t.Title, TipDescription = t.TipDescription, DefaultLanguage = t.DefaultLanguage, ActivationState = t.ActivationState, ByCompany = t.ByCompany, ByMarketplace = t.ByMarketplace, ByResource = t.ByResource, TipCompanyIds = t.TipCompanyIds, TipMarketplaceIds = t.TipMarketplaceIds, TipResource = t.TipResource });
                    response.CreatedEntities.Add(t);
                    Touch(t.Id);
                }
            }
            return response;
        }

        public InitSmartyTipManagementModelResponseMessage InitSmartyTipManagementModel(InitSmartyTipManagementModelRequestMessage request)
        {
            lock (types)
                return new InitSmartyTipManagementModelResponseMessage
                {
                    MatchingResult = TipRows(request.InitialSearchParameters),
                    SearchCriteria = request.InitialSearchParameters,
                    BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
                };
        }

        public InitAdInstanceManagementBulkActionModelResponseMessage InitAdInstanceManagementBulkActionModel(InitAdInstanceManagementBulkActionModelRequestMessage request)
        {
            lock (types)
                return new InitAdInstanceManagementBulkActionModelResponseMessage
                {
                    MatchingResult = InstanceRows(request.InitialSearchParameters),
                    SearchCriteria = request.InitialSearchParameters,
                    BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
                };
        }

        public AdInstanceActivateResponseMessage AdInstanceActivate(AdInstanceActivateRequestMessage request)
        {
            SetInstancesState(request.AdInstancesToActivate, BaseStateDataContract.Active);
            return new AdInstanceActivateResponseMessage();
        }

        public AdInstanceDeactivateResponseMessage AdInstanceDeactivate(AdInstanceDeactivateRequestMessage request)
        {
            SetInstancesState(request.AdInstancesToDeactivate, BaseStateDataContract.Inactive);
            return new AdInstanceDeactivateResponseMessage();
        }

        private static void SetInstancesState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (types)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                {
                    Find(instances, i => i.Id, id).ActivationState = state;
                    Touch(id);
                }
        }

        public InitSmartyTipManagementBulkActionModelResponseMessage InitSmartyTipManagementBulkActionModel(InitSmartyTipManagementBulkActionModelRequestMessage request)
        {
            lock (types)
                return new InitSmartyTipManagementBulkActionModelResponseMessage
                {
                    MatchingResult = TipRows(request.InitialSearchParameters),
                    SearchCriteria = request.InitialSearchParameters,
                    BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
                };
        }

        public SmartyTipActivateResponseMessage SmartyTipActivate(SmartyTipActivateRequestMessage request)
        {
            SetTipsState(request.SmartyTipsToActivate, BaseStateDataContract.Active);
            return new SmartyTipActivateResponseMessage();
        }

        public SmartyTipDeactivateResponseMessage SmartyTipDeactivate(SmartyTipDeactivateRequestMessage request)
        {
            SetTipsState(request.SmartyTipsToDeactivate, BaseStateDataContract.Inactive);
            return new SmartyTipDeactivateResponseMessage();
        }

        private static void SetTipsState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (types)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                {
                    Find(tips, t => t.Id, id).ActivationState = state;
                    Touch(id);
                }
        }

        public SmartyTipIndexedSearchResponseMessage SmartyTipIndexedSearch(SmartyTipIndexedSearchRequestMessage request)
        {
            lock (types)
                return new SmartyTipIndexedSearchResponseMessage { QueryResult = TipRows(request.QueryParameters) };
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
                    Touch(i.Id);
                }
                foreach (AdInstanceCreateDataContract i in request.EntitiesToCreate ?? Enumerable.Empty<AdInstanceCreateDataContract>())
                {
                    i.Id = ++lastId;
                    instances.Add(Instance(Guid.NewGuid(), i.Id, i.Name, i.Description, i.Content, i.TargetURL, i.ZoneId, i.TypeId, i.CampaignId, i.ActivationState, i.TargetCompaniesIds));
                    response.CreatedEntities.Add(i);
                    Touch(i.Id);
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

        public InitAdCampaignManagementModelResponseMessage InitAdCampaignManagementModel(InitAdCampaignManagementModelRequestMessage request)
        {
            lock (types)
                return new InitAdCampaignManagementModelResponseMessage
                {
                    MatchingResult = CampaignRows(request.InitialSearchParameters), SearchCriteria = request.InitialSearchParameters,
                    AdCampaignTargetTypes = TargetTypes(), BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
                };
        }

        public AdCampaignIndexedSearchResponseMessage AdCampaignIndexedSearch(AdCampaignIndexedSearchRequestMessage request)
        {
            lock (types)
                return new AdCampaignIndexedSearchResponseMessage { QueryResult = CampaignRows(request.QueryParameters) };
        }

        public InitAdCampaignManagementBulkActionModelResponseMessage InitAdCampaignManagementBulkActionModel(InitAdCampaignManagementBulkActionModelRequestMessage request)
        {
            lock (types)
                return new InitAdCampaignManagementBulkActionModelResponseMessage
                {
                    MatchingResult = CampaignRows(request.InitialSearchParameters), SearchCriteria = request.InitialSearchParameters,
                    AdCampaignTargetTypes = TargetTypes(), BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
                };
        }

        public AdCampaignActivateResponseMessage AdCampaignActivate(AdCampaignActivateRequestMessage request)
        {
            SetCampaignsState(request.AdCampaignsToActivate, BaseStateDataContract.Active);
            return new AdCampaignActivateResponseMessage();
        }

        public AdCampaignDeactivateResponseMessage AdCampaignDeactivate(AdCampaignDeactivateRequestMessage request)
        {
            SetCampaignsState(request.AdCampaignsToDeactivate, BaseStateDataContract.Inactive);
            return new AdCampaignDeactivateResponseMessage();
        }

        private static void SetCampaignsState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (types)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                {
                    Find(campaigns, c => c.Id, id).ActivationState = state;
                    Touch(id);
                }
        }

        private static CustomListDataContract<AdCampaignTargetTypeDataContract> TargetTypes()
        {
            return new CustomListDataContract<AdCampaignTargetTypeDataContract>((AdCampaignTargetTypeDataContract[])Enum.GetValues(typeof(AdCampaignTargetTypeDataContract)));
        }

        // The campaigns that match the criteria (every word typed in the name, the name's pattern, target, state, start and end date
        // bounds), by name or the last modified first, in the rows asked for (from 1). Their owners' names are the companies
        // service's, which this backend does not hold: none is given (nor matched).
        private static CustomListDataContract<AdCampaignIndexedSearchQueryResultSetDataContract> CampaignRows(AdCampaignIndexedSearchQueryParametersDataContract c)
        {
            c = c ?? new AdCampaignIndexedSearchQueryParametersDataContract();
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            IEnumerable<AdCampaignDataContract> found = campaigns.Where(a => words.All((a.Name ?? string.Empty).ToLowerInvariant().Contains)
                && (c.Name == null || Like(a.Name, c.Name)) && (c.Target == null || a.Target == c.Target) && (c.State == null || a.ActivationState == c.State)
                && (c.StartDateFrom == null || a.StartDate >= c.StartDateFrom) && (c.StartDateTo == null || a.StartDate <= c.StartDateTo)
                && (c.EndDateFrom == null || a.EndDate >= c.EndDateFrom) && (c.EndDateTo == null || a.EndDate <= c.EndDateTo));
            string order = c.OrderParam.ToString();
            List<AdCampaignDataContract> all = (order.StartsWith("Name") ? (order.EndsWith("DESC") || order.EndsWith("Desc") ? found.OrderByDescending(a => a.Name) : found.OrderBy(a => a.Name))
                : found.OrderByDescending(a => modified.IndexOf(a.Id))).ToList();
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<AdCampaignIndexedSearchQueryResultSetDataContract>(all.Skip(first - 1).Take(count).Select(a => new AdCampaignIndexedSearchQueryResultSetDataContract
            {
                InternalUID = a.InternalUID, Id = a.Id, Name = a.Name, Target = a.Target, StartDate = a.StartDate, EndDate = a.EndDate,
            })) { HasMoreEntities = all.Count > first - 1 + count };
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

        // The zones that match the criteria (every word typed in the name, the name's pattern with % for any text, the width and
        // height bounds, state, the pattern of the name of a type the zone allows), ordered by name, by width or the last modified
        // first, in the rows asked for (from 1).
        private static CustomListDataContract<AdZoneSearchQueryResultSetDataContract> ZoneRows(AdZoneSearchQueryParametersDataContract c)
        {
            c = c ?? new AdZoneSearchQueryParametersDataContract();
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            IEnumerable<AdZoneDataContract> found = zones.Where(z => words.All((z.Name ?? string.Empty).ToLowerInvariant().Contains)
                && (c.Name == null || Like(z.Name, c.Name))
                && (c.MinimumWidth == null || z.Width >= c.MinimumWidth) && (c.MaximumWidth == null || z.Width <= c.MaximumWidth)
                && (c.MinimumHeight == null || z.Height >= c.MinimumHeight) && (c.MaximumHeight == null || z.Height <= c.MaximumHeight)
                && (c.State == null || z.ActivationState == c.State)
                && (c.AllowedTypes == null || (z.AllowedTypesIds ?? Enumerable.Empty<long>()).Any(id => types.Any(t => t.Id == id && Like(t.Name, c.AllowedTypes)))));
            string order = (c.OrderParam ?? AdZoneSearchOrderParamDataContract.ModifiedDateDesc).ToString();
            bool desc = order.EndsWith("DESC", StringComparison.OrdinalIgnoreCase);
            List<AdZoneDataContract> all = (order.StartsWith("Name") ? (desc ? found.OrderByDescending(z => z.Name) : found.OrderBy(z => z.Name))
                : order.StartsWith("Width") ? (desc ? found.OrderByDescending(z => z.Width) : found.OrderBy(z => z.Width))
                : found.OrderByDescending(z => modified.IndexOf(z.Id))).ToList();
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<AdZoneSearchQueryResultSetDataContract>(all.Skip(first - 1).Take(count).Select(z => new AdZoneSearchQueryResultSetDataContract
            {
                InternalUID = z.InternalUID, Id = z.Id, Name = z.Name, Width = z.Width, Height = z.Height, ActivationState = z.ActivationState,
            })) { HasMoreEntities = all.Count > first - 1 + count };
        }

        // The instances of the campaign asked for that match the criteria (every word typed in the name or content, the patterns
        // of the name, content, target address and category, state), ordered by name or the last modified first, in the rows asked
        // for (from 1).
        private static CustomListDataContract<AdInstanceByCampaignIndexedSearchQueryResultSetDataContract> InstanceRows(AdInstanceByCampaignIndexedSearchQueryParametersDataContract c)
        {
            c = c ?? new AdInstanceByCampaignIndexedSearchQueryParametersDataContract();
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            IEnumerable<AdInstanceDataContract> found = instances.Where(i => i.CampaignId == c.CampaignId
                && words.All(w => ((i.Name ?? string.Empty) + " " + (i.Content ?? string.Empty)).ToLowerInvariant().Contains(w))
                && (c.Name == null || Like(i.Name, c.Name)) && (c.Content == null || Like(i.Content, c.Content))
                && (c.TargetURL == null || Like(i.TargetURL, c.TargetURL)) && (c.TargetCategory == null || Like(i.TargetCategoryCode, c.TargetCategory))
                && (c.State == null || i.ActivationState == c.State));
            string order = (c.OrderParam ?? AdInstanceByCampaignIndexedSearchOrderParamDataContract.CreationDateDesc).ToString();
            List<AdInstanceDataContract> all = (order.StartsWith("Name") ? (order.EndsWith("Desc", StringComparison.OrdinalIgnoreCase) ? found.OrderByDescending(i => i.Name) : found.OrderBy(i => i.Name))
                : found.OrderByDescending(i => modified.IndexOf(i.Id))).ToList();
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<AdInstanceByCampaignIndexedSearchQueryResultSetDataContract>(all.Skip(first - 1).Take(count).Select(i => new AdInstanceByCampaignIndexedSearchQueryResultSetDataContract
            {
                InternalUID = i.InternalUID, Id = i.Id, Name = i.Name, Content = i.Content, TargetURL = i.TargetURL, TargetCategory = i.TargetCategoryCode, ActivationState = i.ActivationState,
            })) { HasMoreEntities = all.Count > first - 1 + count };
        }

        // The smarty tips that match the criteria (every word typed in the title or a description, the patterns of the title and of a
        // description, a description in the language asked for, state), ordered by title or the last modified first, in the rows asked
        // for (from 1); a row shows the tip's description in its default language and the languages it has one in.
        private static CustomListDataContract<SmartyTipIndexedSearchQueryResultSetDataContract> TipRows(SmartyTipIndexedSearchQueryParametersDataContract c)
        {
            c = c ?? new SmartyTipIndexedSearchQueryParametersDataContract();
            string[] words = (c.AllWords2Search ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Func<SmartyTipDataContract, IEnumerable<MultiLanguageDataContractValue<string>>> texts = t => t.TipDescription ?? Enumerable.Empty<MultiLanguageDataContractValue<string>>();
            IEnumerable<SmartyTipDataContract> found = tips.Where(t => words.All(w => ((t.Title ?? string.Empty) + " " + string.Join(" ", texts(t).Select(d => d.Value))).ToLowerInvariant().Contains(w))
                && (c.Title == null || Like(t.Title, c.Title)) && (c.TipDescription == null || texts(t).Any(d => Like(d.Value, c.TipDescription)))
                && (c.LanguageCode == null || texts(t).Any(d => d.Language == c.LanguageCode)) && (c.State == null || t.ActivationState == c.State));
            string order = (c.OrderParam ?? SmartyTipIndexedSearchOrderParamDataContract.LastModified).ToString();
            List<SmartyTipDataContract> all = (order.StartsWith("Title") || order == "Name" ? (order.EndsWith("DESC") ? found.OrderByDescending(t => t.Title) : found.OrderBy(t => t.Title))
                : found.OrderByDescending(t => modified.IndexOf(t.Id))).ToList();
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<SmartyTipIndexedSearchQueryResultSetDataContract>(all.Skip(first - 1).Take(count).Select(t => new SmartyTipIndexedSearchQueryResultSetDataContract
            {
                InternalUID = t.InternalUID, Id = t.Id, Title = t.Title, State = t.ActivationState,
                TipDescription = texts(t).Where(d => d.Language == t.DefaultLanguage).Select(d => d.Value).FirstOrDefault() ?? texts(t).Select(d => d.Value).FirstOrDefault(),
                Languages = string.Join(", ", texts(t).Select(d => d.Language)),
            })) { HasMoreEntities = all.Count > first - 1 + count };
        }

        // Whether the text matches the pattern, % standing for any text (letter case aside).
        private static bool Like(string text, string pattern)
        {
            return Regex.IsMatch(text ?? string.Empty, "^" + string.Join(".*", pattern.Split('%').Select(Regex.Escape)) + "$", RegexOptions.IgnoreCase);
        }

        // The stored smarty tip of the id (a fault for one it does not hold): the smarty tip edit's init reads it.
        internal static SmartyTipDataContract Tip(long id)
        {
            lock (types)
                return Find(tips, t => t.Id, id);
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
