// Stand-in for the Community Common backend (AlneDex.Services.Community.Contracts.Common.ICommonService), which no part ships: the
// company locations of the location screens of part 004's Common area, kept in memory. The init of the location edit model answers
// a new location (with the signed-in company) for Create and the stored location of the unique identifier for Update and View; the
// location CUD stores, replaces and removes locations (a new one gets an id and, when it has none, a unique identifier); the
// location search answers a company's locations whose street address and zip code match the given patterns (% for any text), in
// the rows asked for (counted from 1, as the location selection asks for them; 0 reads from the first row too). A location it
// does not hold is refused with a fault. It also keeps the platform's file configuration (one): the init of its edit model answers
// it (before any save, one without a size, id 0) and its CUD stores the configuration created or updated as the platform's (id 1
// when it has none). The backend's other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    public class CommonService
    {
        private static readonly List<LocationDataContract> locations = new List<LocationDataContract>();
        private static long lastId;
        private static FileBaseConfigurationsDataContract fileConfiguration;

        public InitLocationEditModelResponseMessage InitLocationEditModel(InitLocationEditModelRequestMessage request)
        {
            if (string.IsNullOrEmpty(request.LocationUniqueIdentifier))
                return new InitLocationEditModelResponseMessage { CurrentLocation = new LocationDataContract { InternalUID = Guid.NewGuid(), CompanyCode = request.Info?.CompanyCode } };
            lock (locations)
                return new InitLocationEditModelResponseMessage { CurrentLocation = Find(l => l.UniqueIdentifier == request.LocationUniqueIdentifier, request.LocationUniqueIdentifier) };
        }

        public CUDLocationResponseMessage CUDLocation(CUDLocationRequestMessage request)
        {
            var response = new CUDLocationResponseMessage { CreatedEntities = new CustomListDataContract<LocationDataContract>(), UpdatedEntities = new CustomListDataContract<LocationDataContract>() };
            lock (locations)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    locations.Remove(Find(l => l.Id == id, id));
                foreach (LocationUpdateDataContract location in request.EntitiesToUpdate ?? Enumerable.Empty<LocationUpdateDataContract>())
                {
                    locations[locations.IndexOf(Find(l => l.Id == location.Id, location.Id))] = location;
                    response.UpdatedEntities.Add(location);
                }
                foreach (LocationCreateDataContract location in request.EntitiesToCreate ?? Enumerable.Empty<LocationCreateDataContract>())
                {
                    location.Id = ++lastId;
                    location.UniqueIdentifier = location.UniqueIdentifier ?? Guid.NewGuid().ToString();
                    locations.Add(location);
                    response.CreatedEntities.Add(location);
                }
            }
            return response;
        }

        public SearchLocationsResponseMessage SearchLocations(SearchLocationsRequestMessage request)
        {
            SearchLocationsQueryParametersDataContract criteria = request.QueryParameters;
            List<LocationDataContract> found;
            lock (locations)
                found = locations.Where(l => l.CompanyCode == criteria.CompanyCode && Like(l.StreetAddress, criteria.Address) && Like(l.ZipCode, criteria.ZipCode)).ToList();
            int first = Math.Max(criteria.StartIdx ?? 0, 1);
            int count = Math.Max(0, (criteria.EndIdx ?? 0) - first + 1);
            return new SearchLocationsResponseMessage
            {
                QueryResult = new CustomListDataContract<LocationDataContract>(found.Skip(first - 1).Take(count)) { HasMoreEntities = found.Count > first - 1 + count }
            };
        }

        public InitFileBaseConfigurationsEditModelResponseMessage InitFileBaseConfigurationsEditModel(InitFileBaseConfigurationsEditModelRequestMessage request)
        {
            lock (locations)
                return new InitFileBaseConfigurationsEditModelResponseMessage { Config = fileConfiguration ?? new FileBaseConfigurationsDataContract { InternalUID = Guid.NewGuid() } };
        }

        public CUDFileBaseConfigurationsResponseMessage CUDFileBaseConfigurations(CUDFileBaseConfigurationsRequestMessage request)
        {
            var response = new CUDFileBaseConfigurationsResponseMessage { CreatedEntities = new CustomListDataContract<FileBaseConfigurationsCreateDataContract>(), UpdatedEntities = new CustomListDataContract<FileBaseConfigurationsUpdateDataContract>() };
            lock (locations)
            {
                if (request.EntitiesToDelete != null && request.EntitiesToDelete.Count > 0)
                    fileConfiguration = null;
                foreach (FileBaseConfigurationsCreateDataContract configuration in request.EntitiesToCreate ?? Enumerable.Empty<FileBaseConfigurationsCreateDataContract>())
                    response.CreatedEntities.Add(Store(configuration));
                foreach (FileBaseConfigurationsUpdateDataContract configuration in request.EntitiesToUpdate ?? Enumerable.Empty<FileBaseConfigurationsUpdateDataContract>())
                    response.UpdatedEntities.Add(Store(configuration));
            }
            return response;
        }

        private static T Store<T>(T configuration) where T : FileBaseConfigurationsDataContract
        {
            configuration.Id = configuration.Id == 0 ? 1 : configuration.Id;
            fileConfiguration = configuration;
            return configuration;
        }

        private static LocationDataContract Find(Func<LocationDataContract, bool> match, object key)
        {
            LocationDataContract location = locations.FirstOrDefault(match);
            if (location == null)
                throw new FaultException("Location " + key + " does not exist.");
            return location;
        }

        // A text matches a pattern in which % stands for any text; no pattern matches every text.
        private static bool Like(string text, string pattern)
        {
            if (pattern == null)
                return true;
            return text != null && Regex.IsMatch(text, "^" + string.Join(".*", pattern.Split('%').Select(Regex.Escape)) + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }
}
