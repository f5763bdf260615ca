// Stand-in for the Community Administrativedocuments backend (AlneDex.Services.Community.Contracts.Administrativedocuments.
// IAdministrativedocumentsService), which no part ships: the administrative dossier templates of part 004's Administrativedocuments
// screens, kept in memory. The CUD stores a created template under a new id, replaces an updated one and removes the deleted ids,
// answering the templates as stored; the read by id answers the stored template (none for an id it does not hold); the init of the
// edit model answers the stored template of the id asked for (none for a create; an id it does not hold is refused with a fault). The
// other operations (the display's init among them) answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.SOA;

    public class AdministrativedocumentsService
    {
        private static readonly List<AdministrativeDossierTemplateDataContract> dossiers = new List<AdministrativeDossierTemplateDataContract>();
        private static long lastId;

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

        private static AdministrativeDossierTemplateDataContract Find(long id)
        {
            AdministrativeDossierTemplateDataContract dossier = dossiers.FirstOrDefault(d => d.Id == id);
            if (dossier == null)
                throw new FaultException("AdministrativeDossierTemplate " + id + " does not exist.");
            return dossier;
        }
    }
}
