// Stand-in for the Community Administrativedocuments backend (AlneDex.Services.Community.Contracts.Administrativedocuments.
// IAdministrativedocumentsService), which no part ships: the administrative dossier templates of part 004's Administrativedocuments
// screens, kept in memory. The CUD stores a created template under a new id, replaces an updated one and removes the deleted ids,
// answering the templates as stored; the read by id answers the stored template (none for an id it does not hold); the init of the
// edit model answers the stored template of the id asked for (none for a create; an id it does not hold is refused with a fault). The
// administrative document templates are kept the same way (their CUD, the read by id); the init of the document template display
// answers the stored template of the id asked for (an id it does not hold is refused with a fault) with the dossier templates, time
// measurements and nationalities to show it among; the init of the document template edit answers the same (for a create, a new
// template: a national document for national companies, not for all markets and portals), with the other stored templates it can
// be related to; the search by code answers the stored templates of that code other than the template of the id given. The search of
// the document template management answers the stored templates that match it (its init answers the same for its first search, with
// the states to choose from), and so does the init of its bulk action (the inactive templates to activate, the active ones to
// deactivate); the activate and deactivate set the state of the stored templates of the ids given (an id it does not hold is refused
// with a fault). The search of the dossier template management answers the stored dossier templates that match it (its init answers
// the same for its first search, with the states to choose from), and so does the init of its bulk action; the activate and
// deactivate of dossier templates set the state of the stored ones of the ids given (an id it does not hold is refused with a
// fault). The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    public class AdministrativedocumentsService
    {
        private static readonly List<AdministrativeDossierTemplateDataContract> dossiers = new List<AdministrativeDossierTemplateDataContract>();
        private static long lastId;
        private static readonly List<AdministrativeDocumentTemplateDataContract> documents = new List<AdministrativeDocumentTemplateDataContract>();

        public InitAdministrativeDossierTemplateEditModelResponseMessage InitAdministrativeDossierTemplateEditModel(InitAdministrativeDossierTemplateEditModelRequestMessage request)
        {
            lock (dossiers)
                return new InitAdministrativeDossierTemplateEditModelResponseMessage { CurrentAdministrativeDossierTemplate = request.AdministrativeDossierTemplateId == null ? null : Find(request.AdministrativeDossierTemplateId.Value) };
        }

        public AdministrativeDossierTemplateGetByIdResponseMessage AdministrativeDossierTemplateGetById(AdministrativeDossierTemplateGetByIdRequestMessage request)
        {
            lock (dossiers)
                return new AdministrativeDossierTemplateGetByIdResponseMessage { QueryResult = dossiers.FirstOrDefault(d => d.Id == request.Id) };
        }

        public CUDAdministrativeDossierTemplateResponseMessage CUDAdministrativeDossierTemplate(CUDAdministrativeDossierTemplateRequestMessage request)
        {
            var response = new CUDAdministrativeDossierTemplateResponseMessage { CreatedEntities = new CustomListDataContract<AdministrativeDossierTemplateCreateDataContract>(), UpdatedEntities = new CustomListDataContract<AdministrativeDossierTemplateUpdateDataContract>() };
            lock (dossiers)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    dossiers.Remove(Find(id));
                foreach (AdministrativeDossierTemplateUpdateDataContract dossier in request.EntitiesToUpdate ?? Enumerable.Empty<AdministrativeDossierTemplateUpdateDataContract>())
                {
                    dossiers[dossiers.IndexOf(Find(dossier.Id))] = new AdministrativeDossierTemplateDataContract
                    {
                        InternalUID = Guid.NewGuid(), Id = dossier.Id, VersionNumber = ++dossier.VersionNumber, Code = dossier.Code, Name = dossier.Name, Description = dossier.Description, ImageHash = dossier.ImageHash,
                        ActivationState = dossier.ActivationState, CountryCode = dossier.CountryCode, CountryVersion = dossier.CountryVersion, CountryNorm = dossier.CountryNorm,
                    };
                    response.UpdatedEntities.Add(dossier);
                }
                foreach (AdministrativeDossierTemplateCreateDataContract dossier in request.EntitiesToCreate ?? Enumerable.Empty<AdministrativeDossierTemplateCreateDataContract>())
                {
                    dossier.Id = ++lastId;
                    dossiers.Add(new AdministrativeDossierTemplateDataContract
                    {
                        InternalUID = Guid.NewGuid(), Id = dossier.Id, Code = dossier.Code, Name = dossier.Name, Description = dossier.Description, ImageHash = dossier.ImageHash,
                        ActivationState = dossier.ActivationState, CountryCode = dossier.CountryCode, CountryVersion = dossier.CountryVersion, CountryNorm = dossier.CountryNorm,
                    });
                    response.CreatedEntities.Add(dossier);
                }
            }

            return response;
        }

        public InitAdministrativeDocumentTemplateDisplayModelResponseMessage InitAdministrativeDocumentTemplateDisplayModel(InitAdministrativeDocumentTemplateDisplayModelRequestMessage request)
        {
            lock (dossiers)
                return new InitAdministrativeDocumentTemplateDisplayModelResponseMessage
                {
                    CurrentAdministrativeDocumentTemplate = FindDocument(request.AdministrativeDocumentTemplateId ?? 0),
                    Dossiers = new CustomListDataContract<AdministrativeDossierTemplateDataContract>(dossiers.ToList()),
                    TimeMeasurementList = new CustomListDataContract<TimeMeasurementDataContract>((TimeMeasurementDataContract[])Enum.GetValues(typeof(TimeMeasurementDataContract))),
                    NationalityType = new CustomListDataContract<NationalityDataContract>((NationalityDataContract[])Enum.GetValues(typeof(NationalityDataContract))),
                };
        }

        public InitAdministrativeDocumentTemplateEditModelResponseMessage InitAdministrativeDocumentTemplateEditModel(InitAdministrativeDocumentTemplateEditModelRequestMessage request)
        {
            lock (dossiers)
                return new InitAdministrativeDocumentTemplateEditModelResponseMessage
                {
                    CurrentAdministrativeDocumentTemplate = request.AdministrativeDocumentTemplateId == null
                        ? new AdministrativeDocumentTemplateDataContract { DocumentType = NationalityDataContract.National, CompanyType = NationalityDataContract.National, AllMarketsAndPortals = false }
                        : FindDocument(request.AdministrativeDocumentTemplateId.Value),
                    Dossiers = new CustomListDataContract<AdministrativeDossierTemplateDataContract>(dossiers.ToList()),
                    AllDocumentTemplates = new CustomListDataContract<AdministrativeDocumentTemplateDataContract>(documents.Where(d => d.Id != request.AdministrativeDocumentTemplateId).ToList()),
                    TimeMeasurementList = new CustomListDataContract<TimeMeasurementDataContract>((TimeMeasurementDataContract[])Enum.GetValues(typeof(TimeMeasurementDataContract))),
                    NationalityType = new CustomListDataContract<NationalityDataContract>((NationalityDataContract[])Enum.GetValues(typeof(NationalityDataContract))),
                };
        }

        public AdministrativeDocumentTemplateByCodeResponseMessage AdministrativeDocumentTemplateByCode(AdministrativeDocumentTemplateByCodeRequestMessage request)
        {
            lock (dossiers)
                return new AdministrativeDocumentTemplateByCodeResponseMessage
                {
                    QueryResult = new CustomListDataContract<AdministrativeDocumentTemplateByCodeQueryResultSetDataContract>(documents
                        .Where(d => d.Code == request.QueryParameters.Code && d.Id != request.QueryParameters.TemplateID)
                        .Select(d => new AdministrativeDocumentTemplateByCodeQueryResultSetDataContract { Id = d.Id, Code = d.Code, Name = d.Name }).ToList())
                };
        }

        public AdministrativeDocumentTemplateGetByIdResponseMessage AdministrativeDocumentTemplateGetById(AdministrativeDocumentTemplateGetByIdRequestMessage request)
        {
            lock (dossiers)
                return new AdministrativeDocumentTemplateGetByIdResponseMessage { QueryResult = documents.FirstOrDefault(d => d.Id == request.Id) };
        }

        public CUDAdministrativeDocumentTemplateResponseMessage CUDAdministrativeDocumentTemplate(CUDAdministrativeDocumentTemplateRequestMessage request)
        {
            var response = new CUDAdministrativeDocumentTemplateResponseMessage { CreatedEntities = new CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract>(), UpdatedEntities = new CustomListDataContract<AdministrativeDocumentTemplateUpdateDataContract>() };
            lock (dossiers)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    documents.Remove(FindDocument(id));
                foreach (AdministrativeDocumentTemplateUpdateDataContract document in request.EntitiesToUpdate ?? Enumerable.Empty<AdministrativeDocumentTemplateUpdateDataContract>())
                {
                    document.VersionNumber++;
                    documents[documents.IndexOf(FindDocument(document.Id ?? 0))] = Stored(document);
                    response.UpdatedEntities.Add(document);
                }
                foreach (AdministrativeDocumentTemplateCreateDataContract document in request.EntitiesToCreate ?? Enumerable.Empty<AdministrativeDocumentTemplateCreateDataContract>())
                {
                    document.Id = ++lastId;
                    documents.Add(Stored(document));
                    response.CreatedEntities.Add(document);
                }
            }

            return response;
        }

        public InitAdministrativeDocumentTemplateManagementModelResponseMessage InitAdministrativeDocumentTemplateManagementModel(InitAdministrativeDocumentTemplateManagementModelRequestMessage request)
        {
            return new InitAdministrativeDocumentTemplateManagementModelResponseMessage
            {
                MatchingResult = Search(request.InitialSearchParameters),
                BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
            };
        }

        public InitAdministrativeDocumentTemplateManagementBulkActionModelResponseMessage InitAdministrativeDocumentTemplateManagementBulkActionModel(InitAdministrativeDocumentTemplateManagementBulkActionModelRequestMessage request)
        {
            return new InitAdministrativeDocumentTemplateManagementBulkActionModelResponseMessage
            {
                MatchingResult = Search(request.InitialSearchParameters),
                BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
            };
        }

        public AdministrativeDocumentTemplateActivateResponseMessage AdministrativeDocumentTemplateActivate(AdministrativeDocumentTemplateActivateRequestMessage request)
        {
            SetState(request.AdministrativeDocumentTemplatesToActivate, BaseStateDataContract.Active);
            return new AdministrativeDocumentTemplateActivateResponseMessage();
        }

        public AdministrativeDocumentTemplateDeactivateResponseMessage AdministrativeDocumentTemplateDeactivate(AdministrativeDocumentTemplateDeactivateRequestMessage request)
        {
            SetState(request.AdministrativeDocumentTemplatesToDeactivate, BaseStateDataContract.Inactive);
            return new AdministrativeDocumentTemplateDeactivateResponseMessage();
        }

        private static void SetState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (dossiers)
            {
                List<AdministrativeDocumentTemplateDataContract> found = (ids ?? Enumerable.Empty<long>()).Select(FindDocument).ToList();
                foreach (AdministrativeDocumentTemplateDataContract document in found)
                    document.ActivationState = state;
            }
        }

        public AdministrativeDocumentTemplateSearchQueryResponseMessage AdministrativeDocumentTemplateSearchQuery(AdministrativeDocumentTemplateSearchQueryRequestMessage request)
        {
            return new AdministrativeDocumentTemplateSearchQueryResponseMessage { QueryResult = Search(request.QueryParameters) };
        }

        // The stored templates that match the search (a word in the name or code; a name pattern "%text%"; the dossier template's
        // name; the flags and the state given), ordered by name when asked (else as stored), rows StartIdx to EndIdx (from 1).
        private static CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract> Search(AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract prms)
        {
            prms = prms ?? new AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract();
            Func<string, string, bool> like = (value, pattern) => pattern == null || (value ?? "").IndexOf(pattern.Trim('%'), StringComparison.OrdinalIgnoreCase) >= 0;
            lock (dossiers)
            {
                var found = documents.Where(d =>
                {
                    AdministrativeDossierTemplateDataContract dossier = dossiers.FirstOrDefault(x => x.Id == d.AdministrativeDossierTemplateId);
                    return (string.IsNullOrEmpty(prms.AllWords2Search) || like(d.Name, prms.AllWords2Search) || like(d.Code, prms.AllWords2Search))
                        && like(d.Name, prms.DocumentTemplateName) && (prms.DossierTemplateName == null || (dossier != null && like(dossier.Name, prms.DossierTemplateName)))
                        && (prms.ValidationTime == null || d.ValidationTime == prms.ValidationTime) && (prms.Periodicity == null || d.Periodicity == prms.Periodicity)
                        && (prms.SpecificLanguage == null || d.SpecificLanguage == prms.SpecificLanguage) && (prms.State == null || d.ActivationState == prms.State);
                });
                if (prms.OrderParam == AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NAME_ASC || prms.OrderParam == AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NameCol_Asc)
                    found = found.OrderBy(d => d.Name);
                else if (prms.OrderParam == AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NAME_DESC || prms.OrderParam == AdministrativeDocumentTemplateSearchQueryOrderParamDataContract.NameCol_Desc)
                    found = found.OrderByDescending(d => d.Name);
                long start = Math.Max(prms.StartIdx ?? 1, 1);
                long end = prms.EndIdx ?? long.MaxValue;
                return new CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract>(found.Skip((int)(start - 1)).Take((int)Math.Min(end - start + 1, int.MaxValue)).Select(d =>
                {
                    AdministrativeDossierTemplateDataContract dossier = dossiers.FirstOrDefault(x => x.Id == d.AdministrativeDossierTemplateId);
                    return new AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract
                    {
                        Id = d.Id ?? 0, DocumentTemplateId = d.Id ?? 0, DocumentTemplateCode = d.Code, DocumentTemplateName = d.Name,
                        AdministrativeDossierId = d.AdministrativeDossierTemplateId ?? 0, DossierTemplateCode = dossier?.Code, DossierTemplateName = dossier?.Name,
                        ValidationTime = d.ValidationTime ?? false, Periodicity = d.Periodicity ?? false, SpecificLanguage = d.SpecificLanguage ?? false,
                        TimeMeasurement = d.TimeMeasurement ?? default(TimeMeasurementDataContract), State = d.ActivationState ?? BaseStateDataContract.Active,
                    };
                }).ToList());
            }
        }

        public InitAdministrativeDossierTemplateManagementModelResponseMessage InitAdministrativeDossierTemplateManagementModel(InitAdministrativeDossierTemplateManagementModelRequestMessage request)
        {
            return new InitAdministrativeDossierTemplateManagementModelResponseMessage
            {
                MatchingResult = SearchDossiers(request.InitialSearchParameters),
                BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
            };
        }

        public AdministrativeDossierTemplateSearchQueryResponseMessage AdministrativeDossierTemplateSearchQuery(AdministrativeDossierTemplateSearchQueryRequestMessage request)
        {
            return new AdministrativeDossierTemplateSearchQueryResponseMessage { QueryResult = SearchDossiers(request.QueryParameters) };
        }

        public InitAdministrativeDossierTemplateManagementBulkActionModelResponseMessage InitAdministrativeDossierTemplateManagementBulkActionModel(InitAdministrativeDossierTemplateManagementBulkActionModelRequestMessage request)
        {
            return new InitAdministrativeDossierTemplateManagementBulkActionModelResponseMessage
            {
                MatchingResult = SearchDossiers(request.InitialSearchParameters),
                BaseStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
            };
        }

        public AdministrativeDossierTemplateActivateResponseMessage AdministrativeDossierTemplateActivate(AdministrativeDossierTemplateActivateRequestMessage request)
        {
            SetDossierState(request.AdministrativeDossierTemplatesToActivate, BaseStateDataContract.Active);
            return new AdministrativeDossierTemplateActivateResponseMessage();
        }

        public AdministrativeDossierTemplateDeactivateResponseMessage AdministrativeDossierTemplateDeactivate(AdministrativeDossierTemplateDeactivateRequestMessage request)
        {
            SetDossierState(request.AdministrativeDossierTemplatesToDeactivate, BaseStateDataContract.Inactive);
            return new AdministrativeDossierTemplateDeactivateResponseMessage();
        }

        private static void SetDossierState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (dossiers)
            {
                List<AdministrativeDossierTemplateDataContract> found = (ids ?? Enumerable.Empty<long>()).Select(Find).ToList();
                foreach (AdministrativeDossierTemplateDataContract dossier in found)
                    dossier.ActivationState = state;
            }
        }

        // The stored dossier templates that match the search (a word in the name, code or description; a name, description and
        // country pattern "%text%"; the code and the state given), ordered by name or description when asked (else as stored),
        // rows StartIdx to EndIdx (from 1).
        private static CustomListDataContract<AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract> SearchDossiers(AdministrativeDossierTemplateSearchQueryQueryParametersDataContract prms)
        {
            prms = prms ?? new AdministrativeDossierTemplateSearchQueryQueryParametersDataContract();
            Func<string, string, bool> like = (value, pattern) => pattern == null || (value ?? "").IndexOf(pattern.Trim('%'), StringComparison.OrdinalIgnoreCase) >= 0;
            lock (dossiers)
            {
                var found = dossiers.Where(d =>
                    (string.IsNullOrEmpty(prms.AllWords2Search) || like(d.Name, prms.AllWords2Search) || like(d.Code, prms.AllWords2Search) || like(d.Description, prms.AllWords2Search))
                    && like(d.Name, prms.Name) && like(d.Description, prms.Description) && like(d.CountryCode, prms.Country)
                    && (string.IsNullOrEmpty(prms.Code) || d.Code == prms.Code) && (prms.State == null || d.ActivationState == prms.State));
                switch (prms.OrderParam)
                {
                    case AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name:
                    case AdministrativeDossierTemplateSearchQueryOrderParamDataContract.NameAsc:
                    case AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_Asc:
                    case AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_ASC:
                        found = found.OrderBy(d => d.Name);
                        break;
                    case AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_Desc:
                    case AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name_DESC:
                        found = found.OrderByDescending(d => d.Name);
                        break;
                    case AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Description_Asc:
                    case AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Description_ASC:
                        found = found.OrderBy(d => d.Description);
                        break;
                    case AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Description_Desc:
                    case AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Description_DESC:
                        found = found.OrderByDescending(d => d.Description);
                        break;
                }
                long start = Math.Max(prms.StartIdx ?? 1, 1);
                long end = prms.EndIdx ?? long.MaxValue;
                return new CustomListDataContract<AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract>(found.Skip((int)(start - 1)).Take((int)Math.Min(end - start + 1, int.MaxValue))
                    .Select(d => new AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract
                    {
                        Id = d.Id, Code = d.Code, DossierName = d.Name, Description = d.Description, Country = d.CountryCode, ImageHash = d.ImageHash, State = d.ActivationState,
                    }).ToList());
            }
        }

        // The template as stored: the values of the created or changed one, under a new identity.
        private static AdministrativeDocumentTemplateDataContract Stored(object document)
        {
            var stored = new AdministrativeDocumentTemplateDataContract();
            foreach (var property in typeof(AdministrativeDocumentTemplateDataContract).GetProperties())
                if (property.Name != "InternalUID")
                    property.SetValue(stored, document.GetType().GetProperty(property.Name).GetValue(document));
            return stored;
        }

        private static AdministrativeDocumentTemplateDataContract FindDocument(long id)
        {
            AdministrativeDocumentTemplateDataContract document = documents.FirstOrDefault(d => d.Id == id);
            if (document == null)
                throw new FaultException("AdministrativeDocumentTemplate " + id + " does not exist.");
            return document;
        }

        private static AdministrativeDossierTemplateDataContract Find(long id)
        {
            AdministrativeDossierTemplateDataContract dossier = dossiers.FirstOrDefault(d => d.Id == id);
            if (dossier == null)
                throw new FaultException("AdministrativeDossierTemplate " + id + " does not exist.");
            return dossier;
        }
    }
}
