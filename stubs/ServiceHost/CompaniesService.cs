// Stand-in for the Community companies backend (AlneDex.Services.Community.Contracts.Companies.ICompaniesService), which no
// part ships: a company's data for the events (GetCompanyEventDataByCode, which part 006's notifications read) from the
// company references kept in the "Marketplace" database (CompanyRef.Repository): its name; the marketplace, language and main
// market that the backend keeps of a company are not kept there and stay empty. A code no reference has answers no data. The
// Marketplace companies service's gateway to a company's defaults (GetCompanyDefaultValuesByCodeGateway) answers from them too.
// Company types (CUDCompanyType) are kept in memory while the host runs: a created type gets the next id, an update replaces
// the stored type, a delete removes it; the company type display's init (InitCompanyTypeDisplayModel) answers the stored type
// of its id (none for an id not stored). The company type edit's create (CreateCompanyType) stores a type under the next id, its
// update (UpdateCompanyType) replaces the stored type of its id (an id not stored is answered without success), and its init
// (InitCompanyTypeEditModel) answers the stored type of the id updated or copied, whether it fills its allowed countries (a new
// type: not), and the profiles a type can have: those the company type profile edit's create (CreateCompanyTypeProfile) stored, each
// under the next id. The company type search answers the stored types whose reference, name, description and profile's name match the
// patterns given (SQL LIKE) and hold every word typed, of the state asked, the newest first or in the order asked, in the window asked. Companies (CUDCompany) are kept in memory the
// same way (a created company gets the next id, and that id as its code, which the create contract does not carry), and the company display's init (InitCompanyDisplayModel) answers the stored
// company of its id (none for an id not stored) with no primary contact (the users backend is not rebuilt). Company registration
// confirmations are kept the same way: the edit's save (CompanyRegistrationConfirmationSave) stores a new one under the next id or
// replaces the stored one of its id (an id not stored is answered without success), with the codes of the countries it names, and
// the edit's init (InitCompanyRegistrationConfirmationEditModel) answers the stored one of its id and its countries. A registry
// field's save (SaveCompanyRegistryField, the registry configuration's add and edit field dialogs) answers the saved field: a new
// one (id 0) gets the next id, an edited one keeps its id. The stored companies of a list of codes (CompanyGetCompaniesByCodes, part
// 024's buyer dossier work area's replies widget) are answered from the companies kept. The backend's other operations answer empty.
namespace ServiceHost
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Entities.Marketplace.References;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    public class CompaniesService
    {
        private static readonly Dictionary<long, CompanyTypeDataContract> companyTypes = new Dictionary<long, CompanyTypeDataContract>();
        private static long lastCompanyTypeId;

        public CUDCompanyTypeResponseMessage CUDCompanyType(CUDCompanyTypeRequestMessage request)
        {
            var response = new CUDCompanyTypeResponseMessage
            {
                CreatedEntities = new CustomListDataContract<CompanyTypeDataContract> { Items = new CustomList<CompanyTypeDataContract>() },
                UpdatedEntities = new CustomListDataContract<CompanyTypeDataContract> { Items = new CustomList<CompanyTypeDataContract>() },
            };
            lock (companyTypes)
            {
                if (request.EntitiesToCreate != null && request.EntitiesToCreate.Items != null)
                    foreach (CompanyTypeCreateDataContract created in request.EntitiesToCreate.Items)
                    {
                        CompanyTypeDataContract stored = CopyOf(created);
                        stored.Id = ++lastCompanyTypeId;
                        companyTypes[stored.Id.Value] = stored;
                        response.CreatedEntities.Items.Add(stored);
                    }
                if (request.EntitiesToUpdate != null && request.EntitiesToUpdate.Items != null)
                    foreach (CompanyTypeUpdateDataContract updated in request.EntitiesToUpdate.Items)
                        if (updated.Id.HasValue && companyTypes.ContainsKey(updated.Id.Value))
                        {
                            CompanyTypeDataContract stored = CopyOf(updated);
                            stored.VersionNumber = companyTypes[updated.Id.Value].VersionNumber + 1;
                            companyTypes[updated.Id.Value] = stored;
                            response.UpdatedEntities.Items.Add(stored);
                        }
                if (request.EntitiesToDelete != null && request.EntitiesToDelete.Items != null)
                    foreach (long id in request.EntitiesToDelete.Items)
                        companyTypes.Remove(id);
            }
            return response;
        }

        public InitCompanyTypeDisplayModelResponseMessage InitCompanyTypeDisplayModel(InitCompanyTypeDisplayModelRequestMessage request)
        {
            CompanyTypeDataContract stored = null;
            lock (companyTypes)
                if (request.CompanyTypeId.HasValue)
                    companyTypes.TryGetValue(request.CompanyTypeId.Value, out stored);
            return new InitCompanyTypeDisplayModelResponseMessage { CompanyTypeToDisplay = stored };
        }

        public InitCompanyTypeEditModelResponseMessage InitCompanyTypeEditModel(InitCompanyTypeEditModelRequestMessage request)
        {
            CompanyTypeDataContract stored = null;
            lock (companyTypes)
                if (request.CompanyTypeId.HasValue)
                    companyTypes.TryGetValue(request.CompanyTypeId.Value, out stored);
            return new InitCompanyTypeEditModelResponseMessage { CompanyType = stored, FillAllowedCountries = stored?.FillAllowedCompanies ?? false, CompanyTypeProfiles = new CustomListDataContract<CompanyTypeProfileSearchQueryResultSetDataContract>(StoredProfiles().Select(p => new CompanyTypeProfileSearchQueryResultSetDataContract
            {
                InternalUID = System.Guid.NewGuid(), Id = p.Id, Reference = p.Reference, Name = p.Name, Description = p.Description, State = p.ActivationState,
            })) };
        }

        private static readonly Dictionary<long, CompanyTypeProfileDataContract> companyTypeProfiles = new Dictionary<long, CompanyTypeProfileDataContract>();

        public CreateCompanyTypeProfileResponseMessage CreateCompanyTypeProfile(CreateCompanyTypeProfileRequestMessage request)
        {
            CompanyTypeProfileDataContract profile = request.CompanyTypeProfile;
            lock (companyTypeProfiles)
            {
                if (profile.Id == 0)
                    profile.Id = companyTypeProfiles.Count == 0 ? 1 : companyTypeProfiles.Keys.Max() + 1;
                companyTypeProfiles[profile.Id] = profile;
            }
            return new CreateCompanyTypeProfileResponseMessage { Success = true, CompanyTypeProfileUpdated = profile };
        }

        private static List<CompanyTypeProfileDataContract> StoredProfiles()
        {
            lock (companyTypeProfiles)
                return companyTypeProfiles.Values.OrderBy(p => p.Id).ToList();
        }

        public CreateCompanyTypeResponseMessage CreateCompanyType(CreateCompanyTypeRequestMessage request)
        {
            CompanyTypeDataContract stored = CopyOf(request.CompanyType);
            lock (companyTypes)
            {
                stored.Id = ++lastCompanyTypeId;
                companyTypes[stored.Id.Value] = stored;
            }
            return new CreateCompanyTypeResponseMessage { Success = true, CompanyTypeUpdated = stored };
        }

        public UpdateCompanyTypeResponseMessage UpdateCompanyType(UpdateCompanyTypeRequestMessage request)
        {
            CompanyTypeDataContract stored = CopyOf(request.CompanyType);
            lock (companyTypes)
            {
                if (!stored.Id.HasValue || !companyTypes.ContainsKey(stored.Id.Value))
                    return new UpdateCompanyTypeResponseMessage { Success = false, ErrorMessage = "The company type does not exist." };
                stored.VersionNumber = companyTypes[stored.Id.Value].VersionNumber + 1;
                companyTypes[stored.Id.Value] = stored;
            }
            return new UpdateCompanyTypeResponseMessage { Success = true, CompanyTypeUpdated = stored };
        }

        public CompanyTypeSearchResponseMessage CompanyTypeSearch(CompanyTypeSearchRequestMessage request)
        {
            CompanyTypeSearchQueryParametersDataContract q = request.QueryParameters ?? new CompanyTypeSearchQueryParametersDataContract();
            Dictionary<long, string> profiles = StoredProfiles().ToDictionary(p => p.Id, p => p.Name);
            System.Func<CompanyTypeDataContract, string> profile = t => t.CompanyTypeProfileId.HasValue && profiles.ContainsKey(t.CompanyTypeProfileId.Value) ? profiles[t.CompanyTypeProfileId.Value] : null;
            lock (companyTypes)
            {
                IEnumerable<CompanyTypeDataContract> found = companyTypes.Values.Where(t => Search.HasWords(q.AllWords2Search, t.Reference, t.Name, t.Description)
                    && Search.Like(t.Reference, q.Reference) && Search.Like(t.Name, q.Name) && Search.Like(t.Description, q.Description)
                    && Search.Like(profile(t), q.CompanyTypeProfile)
                    && (q.State == null || (t.ActivationState ?? default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)) == q.State)).OrderByDescending(t => t.Id);
                switch (q.OrderParam)
                {
                    case CompanyTypeSearchOrderParamDataContract.ReferenceAsc:
                    case CompanyTypeSearchOrderParamDataContract.ReferenceColAsc: found = found.OrderBy(t => t.Reference); break;
                    case CompanyTypeSearchOrderParamDataContract.ReferenceDesc:
                    case CompanyTypeSearchOrderParamDataContract.ReferenceColDesc: found = found.OrderByDescending(t => t.Reference); break;
                    case CompanyTypeSearchOrderParamDataContract.NameAsc:
                    case CompanyTypeSearchOrderParamDataContract.NameColAsc: found = found.OrderBy(t => (string)t.Name); break;
                    case CompanyTypeSearchOrderParamDataContract.NameDesc:
                    case CompanyTypeSearchOrderParamDataContract.NameColDesc: found = found.OrderByDescending(t => (string)t.Name); break;
                }
                return new CompanyTypeSearchResponseMessage
                {
                    QueryResult = Search.Window(found.Select(t => new CompanyTypeSearchQueryResultSetDataContract
                    {
                        InternalUID = Search.Uid(typeof(CompanyTypeDataContract), t.Id ?? 0), Id = t.Id ?? 0, Reference = t.Reference, Name = t.Name, CompanyTypeProfile = profile(t), State = t.ActivationState ?? default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract),
                    }), q.StartIdx, q.EndIdx)
                };
            }
        }

        private static readonly Dictionary<long, CompanyDataContract> companies = new Dictionary<long, CompanyDataContract>();
        private static long lastCompanyId;

        public CUDCompanyResponseMessage CUDCompany(CUDCompanyRequestMessage request)
        {
            var response = new CUDCompanyResponseMessage
            {
                CreatedEntities = new CustomListDataContract<CompanyDataContract> { Items = new CustomList<CompanyDataContract>() },
                UpdatedEntities = new CustomListDataContract<CompanyDataContract> { Items = new CustomList<CompanyDataContract>() },
            };
            lock (companies)
            {
                if (request.EntitiesToCreate != null && request.EntitiesToCreate.Items != null)
                    foreach (CompanyCreateDataContract created in request.EntitiesToCreate.Items)
                    {
                        CompanyDataContract stored = MembersOf<CompanyDataContract>(created);
                        stored.Id = ++lastCompanyId;
                        stored.Code = stored.Id.ToString();
                        companies[stored.Id] = stored;
                        response.CreatedEntities.Items.Add(stored);
                    }
                if (request.EntitiesToUpdate != null && request.EntitiesToUpdate.Items != null)
                    foreach (CompanyUpdateDataContract updated in request.EntitiesToUpdate.Items)
                        if (companies.ContainsKey(updated.Id))
                        {
                            CompanyDataContract stored = MembersOf<CompanyDataContract>(updated);
                            stored.VersionNumber = companies[updated.Id].VersionNumber + 1;
                            companies[updated.Id] = stored;
                            response.UpdatedEntities.Items.Add(stored);
                        }
                if (request.EntitiesToDelete != null && request.EntitiesToDelete.Items != null)
                    foreach (long id in request.EntitiesToDelete.Items)
                        companies.Remove(id);
            }
            return response;
        }

        // The companies stored, in the order of their ids (the users stand-in's search of the companies an administrator can be given).
        internal static List<CompanyDataContract> StoredCompanies()
        {
            lock (companies)
                return companies.Values.OrderBy(c => c.Id).ToList();
        }

        public InitCompanyDisplayModelResponseMessage InitCompanyDisplayModel(InitCompanyDisplayModelRequestMessage request)
        {
            CompanyDataContract stored = null;
            lock (companies)
                if (request.CompanyId.HasValue)
                    companies.TryGetValue(request.CompanyId.Value, out stored);
            return new InitCompanyDisplayModelResponseMessage { CompanyToDisplay = stored };
        }

        private static readonly Dictionary<long, CompanyRegistrationConfirmationUpdateDataContract> registrationConfirmations = new Dictionary<long, CompanyRegistrationConfirmationUpdateDataContract>();
        private static readonly Dictionary<long, List<string>> registrationConfirmationCountries = new Dictionary<long, List<string>>();
        private static long lastRegistrationConfirmationId;

        public CompanyRegistrationConfirmationSaveResponseMessage CompanyRegistrationConfirmationSave(CompanyRegistrationConfirmationSaveRequestMessage request)
        {
            if (request.CompRegConf == null)
                return new CompanyRegistrationConfirmationSaveResponseMessage { Success = false };
            var stored = MembersOf<CompanyRegistrationConfirmationUpdateDataContract>(request.CompRegConf);
            var countries = new List<string>();
            if (request.SelectedCountries != null && request.SelectedCountries.Items != null)
                foreach (var country in request.SelectedCountries.Items)
                    if (country != null)
                        countries.Add(country.Code);
            lock (registrationConfirmations)
            {
                if (request.SaveAsNew)
                    stored.Id = ++lastRegistrationConfirmationId;
                else if (!registrationConfirmations.ContainsKey(stored.Id))
                    return new CompanyRegistrationConfirmationSaveResponseMessage { Success = false };
                else
                    stored.VersionNumber = registrationConfirmations[stored.Id].VersionNumber + 1;
                registrationConfirmations[stored.Id] = stored;
                registrationConfirmationCountries[stored.Id] = countries;
            }
            return new CompanyRegistrationConfirmationSaveResponseMessage { Success = true, SavedCompRegConf = stored };
        }

        public InitCompanyRegistrationConfirmationEditModelResponseMessage InitCompanyRegistrationConfirmationEditModel(InitCompanyRegistrationConfirmationEditModelRequestMessage request)
        {
            var response = new InitCompanyRegistrationConfirmationEditModelResponseMessage();
            lock (registrationConfirmations)
                if (request.CompRegConfId.HasValue && registrationConfirmations.ContainsKey(request.CompRegConfId.Value))
                {
                    response.CompRegConf = registrationConfirmations[request.CompRegConfId.Value];
                    response.SelectedCountries = new CustomListDataContract<string> { Items = new CustomList<string>() };
                    foreach (string code in registrationConfirmationCountries[request.CompRegConfId.Value])
                        response.SelectedCountries.Items.Add(code);
                }
            return response;
        }

        private static long lastRegistryFieldId;

        public SaveCompanyRegistryFieldResponseMessage SaveCompanyRegistryField(SaveCompanyRegistryFieldRequestMessage request)
        {
            if (request.CompanyRegistryField == null)
                return new SaveCompanyRegistryFieldResponseMessage { Success = false };
            var saved = MembersOf<CompanyRegistryFieldUpdateDataContract>(request.CompanyRegistryField);
            if (saved.Id == 0)
                saved.Id = System.Threading.Interlocked.Increment(ref lastRegistryFieldId);
            return new SaveCompanyRegistryFieldResponseMessage { Success = true, CompanyRegistryFieldSave = saved };
        }

        // A contract of type T with the members of the same name and type that the source has.
        private static T MembersOf<T>(object source) where T : new()
        {
            var copy = new T();
            foreach (var property in typeof(T).GetProperties())
            {
                var from = source.GetType().GetProperty(property.Name);
                if (property.CanWrite && from != null && property.PropertyType.IsAssignableFrom(from.PropertyType))
                    property.SetValue(copy, from.GetValue(source));
            }
            return copy;
        }

        // The stored form of a type: its members as a plain company type contract.
        private static CompanyTypeDataContract CopyOf(CompanyTypeDataContract source)
        {
            var copy = new CompanyTypeDataContract();
            foreach (var property in typeof(CompanyTypeDataContract).GetProperties())
                if (property.CanWrite)
                    property.SetValue(copy, property.GetValue(source));
            return copy;
        }

        // The Marketplace companies service's gateway to a company's defaults (part 024's buyer dossier creation), from the same company
        // references: a company's row holds its name; its default language and currency are not kept there and stay empty. A code no
        // reference has answers no row.
        public GetCompanyDefaultValuesByCodeResponseMessage GetCompanyDefaultValuesByCodeGateway(GetCompanyDefaultValuesByCodeRequestMessage request)
        {
            var rows = new CustomList<GetCompanyDefaultValuesByCodeQueryResultSetDataContract>();
            CompanyRef company = request.QueryParameters == null ? null : CompanyRef.Repository.GetCompanyRefByCode(request.QueryParameters.Code);
            if (company != null)
                rows.Add(new GetCompanyDefaultValuesByCodeQueryResultSetDataContract { Name = company.Name });
            return new GetCompanyDefaultValuesByCodeResponseMessage { QueryResult = new CustomListDataContract<GetCompanyDefaultValuesByCodeQueryResultSetDataContract> { Items = rows } };
        }

        // The stored companies of the codes asked (codes none has are left out).
        public CompanyGetCompaniesByCodesResponseMessage CompanyGetCompaniesByCodes(CompanyGetCompaniesByCodesRequestMessage request)
        {
            var found = new CustomListDataContract<CompanyDataContract> { Items = new CustomList<CompanyDataContract>() };
            lock (companies)
                if (request.CompanyCodes != null)
                    foreach (CompanyDataContract company in companies.Values)
                        if (request.CompanyCodes.Contains(company.Code))
                            found.Items.Add(company);
            return new CompanyGetCompaniesByCodesResponseMessage { QueryResult = found };
        }

        public GetCompanyEventDataByCodeResponseMessage GetCompanyEventDataByCode(GetCompanyEventDataByCodeRequestMessage request)
        {
            CompanyRef company = CompanyRef.Repository.GetCompanyRefByCode(request.CompanyCode);
            return new GetCompanyEventDataByCodeResponseMessage
            {
                QueryResult = company == null ? null : new GetCompanyEventDataByCodeQueryResultSetDataContract { CompanyName = company.Name },
            };
        }
    }
}
