/*
 * Loads, saves and deletes a company settings model through a CompaniesServiceClient. Every
 * request is stamped with the current user context. Each call opens and disposes its own client.
 * Persist builds one CUD request holding a single create or update contract, chosen by IsNew, and
 * sends it. It then maps the first entity the service returns back onto this model through
 * CompaniesModelsAdapter. Both Delete overloads send the same CUD request with only a list of ids
 * to delete. GetById sends a get-by-id request and maps its query result onto a new model.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class FenlalioConnectCompanySettingsModel : Generated.FenlalioConnectCompanySettingsModelGenerated
	{
		/// <summary>
		/// IsNew chooses create or update, so a model marked new is sent as a create. A clone made
		/// with markAsNew is one such model.
		/// </summary>
		public void Persist()
		{
			var persistRequest = new CUDFenlalioConnectCompanySettingsRequestMessage(UserContext.CurrentUserContext);

			if (IsNew)
			{
				persistRequest.EntitiesToCreate = new CustomListDataContract<FenlalioConnectCompanySettingsCreateDataContract>();
				persistRequest.EntitiesToCreate.Items = new CustomList<FenlalioConnectCompanySettingsCreateDataContract>();
				// The adapter turns this model into the create contract, and the request carries
				// exactly this one entity.
				persistRequest.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
			}
			else
			{
				persistRequest.EntitiesToUpdate = new CustomListDataContract<FenlalioConnectCompanySettingsUpdateDataContract>();
				persistRequest.EntitiesToUpdate.Items = new CustomList<FenlalioConnectCompanySettingsUpdateDataContract>();
				persistRequest.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
			}

			CUDFenlalioConnectCompanySettingsResponseMessage persistResponse = null;
			using (CompaniesServiceClient serviceClient = new CompaniesServiceClient())
			{
				persistResponse = serviceClient.CUDFenlalioConnectCompanySettings(persistRequest);
			}

			// The first returned entity is mapped back onto this model, so the model reflects what
			// the service sent back. First throws InvalidOperationException if the returned list
			// is empty.
			if (IsNew)
			{
				CompaniesModelsAdapter.Transform(this, persistResponse.CreatedEntities.Items.First());
			}
			else
			{
				CompaniesModelsAdapter.Transform(this, persistResponse.UpdatedEntities.Items.First());
			}
		}

		public void Delete()
		{
			var persistRequest = new CUDFenlalioConnectCompanySettingsRequestMessage(UserContext.CurrentUserContext);

			persistRequest.EntitiesToDelete = new CustomListDataContract<long>();
			persistRequest.EntitiesToDelete.Items = new CustomList<long>();
			// Id must already hold a value before it can go into the delete list, and only this
			// one id is removed.
			persistRequest.EntitiesToDelete.Items.Add(Id.Value.Value);

			using (CompaniesServiceClient serviceClient = new CompaniesServiceClient())
			{
				serviceClient.CUDFenlalioConnectCompanySettings(persistRequest);
			}
		}

		/// <summary>
		/// Sends every given id in a single request. Duplicates are passed through as they are, and
		/// an empty sequence still sends a request with an empty delete list.
		/// </summary>
		public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
		{
			var persistRequest = new CUDFenlalioConnectCompanySettingsRequestMessage(UserContext.CurrentUserContext);

			persistRequest.EntitiesToDelete = new CustomListDataContract<long>();
			persistRequest.EntitiesToDelete.Items = new CustomList<long>();
			persistRequest.EntitiesToDelete.Items.AddRange(ids);

			using (CompaniesServiceClient serviceClient = new CompaniesServiceClient())
			{
				serviceClient.CUDFenlalioConnectCompanySettings(persistRequest);
			}
		}

		public static FenlalioConnectCompanySettingsModel GetById(long id)
		{
			var getRequest = new FenlalioConnectCompanySettingsGetByIdRequestMessage(UserContext.CurrentUserContext);
			getRequest.Id = id;

			FenlalioConnectCompanySettingsGetByIdResponseMessage getResponse;
			using (CompaniesServiceClient serviceClient = new CompaniesServiceClient())
			{
				getResponse = serviceClient.FenlalioConnectCompanySettingsGetById(getRequest);
			}

			// Maps the query result onto a new model and returns whatever the adapter returns.
			return CompaniesModelsAdapter.Transform(new FenlalioConnectCompanySettingsModel(), getResponse.QueryResult);
		}
	}
}
