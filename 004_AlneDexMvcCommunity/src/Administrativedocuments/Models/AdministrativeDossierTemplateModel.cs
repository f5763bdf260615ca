/*
 * Persists, deletes and loads a dossier template model by sending request messages, built with the
 * current user context, to the administrative documents service. Persist and GetById use the
 * models adapter to convert between the model and the service data contracts, and they copy the
 * service's answer back into a model. The two Delete methods send only entity ids and read nothing
 * back. Each call opens its own service client inside a using block, so the client is disposed
 * even when the call throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [System.Serializable]
    public class AdministrativeDossierTemplateModel : AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDossierTemplateModelGenerated
    {
        /// <summary>
        /// Sends exactly one entity: in the create list when IsNew is true, otherwise in the update
        /// list. It then overwrites this model with the matching entity from the response.
        /// </summary>
        public void Persist()
        {
			CUDAdministrativeDossierTemplateRequestMessage request = new CUDAdministrativeDossierTemplateRequestMessage(UserContext.CurrentUserContext);

			if (this.IsNew)
			{
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdministrativeDossierTemplateCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<AdministrativeDossierTemplateCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AdministrativedocumentsModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdministrativeDossierTemplateUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<AdministrativeDossierTemplateUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AdministrativedocumentsModelsAdapter.TransformToUpdate(this));
			}

			CUDAdministrativeDossierTemplateResponseMessage response = null;
			using (AdministrativedocumentsServiceClient serviceClient = new AdministrativedocumentsServiceClient())
			{
				response = serviceClient.CUDAdministrativeDossierTemplate(request);
			}

			// IsNew is read again before the adapter runs, so the branch matches the one used for
			// the request. First throws InvalidOperationException if the response list is empty.
			if (this.IsNew)
			{
				AdministrativedocumentsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				AdministrativedocumentsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
        }

		/// <summary>
		/// Requires Id to hold a value. The single id goes into the delete list and the response is
		/// discarded.
		/// </summary>
		public void Delete()
		{
			CUDAdministrativeDossierTemplateRequestMessage request = new CUDAdministrativeDossierTemplateRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (AdministrativedocumentsServiceClient serviceClient = new AdministrativedocumentsServiceClient())
			{
				serviceClient.CUDAdministrativeDossierTemplate(request);
			}
		}

		public static void Delete(IEnumerable<long> ids)
		{
			CUDAdministrativeDossierTemplateRequestMessage request = new CUDAdministrativeDossierTemplateRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			// An empty sequence still sends a request, with an empty delete list.
			request.EntitiesToDelete.Items.AddRange(ids);

			using (AdministrativedocumentsServiceClient serviceClient = new AdministrativedocumentsServiceClient())
			{
				serviceClient.CUDAdministrativeDossierTemplate(request);
			}
		}

		public static AdministrativeDossierTemplateModel GetById(long id)
		{
			AdministrativeDossierTemplateGetByIdRequestMessage request = new AdministrativeDossierTemplateGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

			AdministrativeDossierTemplateGetByIdResponseMessage response = null;
			using (AdministrativedocumentsServiceClient serviceClient = new AdministrativedocumentsServiceClient())
			{
				response = serviceClient.AdministrativeDossierTemplateGetById(request);
			}

			// Builds a fresh model and fills it from the query result through the adapter.
			return AdministrativedocumentsModelsAdapter.Transform(new AdministrativeDossierTemplateModel(), response.QueryResult);
		}
    }
}
