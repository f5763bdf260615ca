/*
 * Adds service persistence to the company-type scope model. Persist sends one create or one
 * update, chosen by IsNew, through a single CUDCompanyTypeScope call and copies the returned
 * entity back onto this instance. The two Delete methods send ids to delete through the same call,
 * and GetById loads one record into a fresh model. Every request is built with the current user
 * context, and each service client is disposed right after its one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SSO.STS.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public partial class CompanyTypeScopeModel : Generated.CompanyTypeScopeModelGenerated
	{
		#region Methods

		public void Persist()
		{
			CUDCompanyTypeScopeRequestMessage request = new CUDCompanyTypeScopeRequestMessage(UserContext.CurrentUserContext);
			// IsNew decides which list is filled, so this method puts exactly one entity into
			// either the create list or the update list, never into both.
			if(IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<CompanyTypeScopeCreateDataContract>();
                request.EntitiesToCreate.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeScopeCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CompanyTypeScopeUpdateDataContract>();
                request.EntitiesToUpdate.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<CompanyTypeScopeUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
            }

			// If the call throws, the exception leaves the method before response is read, so the
			// null start value is never dereferenced.
			CUDCompanyTypeScopeResponseMessage response = null;
			using (CompaniesServiceClient client = new CompaniesServiceClient())
			    response = client.CUDCompanyTypeScope(request);

            // IsNew is read a second time to choose the result list, so it must still hold the
            // value used when the request was built; First() throws if the service returns that
            // list empty.
            if(IsNew)
            {
                // Copies the entity returned by the service onto this model, so the instance
                // reflects what the service stored rather than what was sent.
                CompaniesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
				CompaniesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Deletes only this record; Id.Value.Value throws when the model has no Id set.
		/// </summary>
		public void Delete()
		{
			CUDCompanyTypeScopeRequestMessage request = new CUDCompanyTypeScopeRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            // The finally block disposes the client even when the call throws; the response is not
            // read.
            CompaniesServiceClient client = new CompaniesServiceClient();
            try
            {
                client.CUDCompanyTypeScope(request);
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }



        }

        /// <summary>
        /// Sends every id in one request; an empty sequence still makes a service call, with an
        /// empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
			CUDCompanyTypeScopeRequestMessage request = new CUDCompanyTypeScopeRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
            using (CompaniesServiceClient client = new CompaniesServiceClient())
                client.CUDCompanyTypeScope(request);
        }

        public static CompanyTypeScopeModel GetById(long id)
        {
			CompanyTypeScopeGetByIdRequestMessage request = new CompanyTypeScopeGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;
            CompanyTypeScopeGetByIdResponseMessage response;
            using (CompaniesServiceClient client = new CompaniesServiceClient())
                response = client.CompanyTypeScopeGetById(request);
			// Returns whatever the adapter produces after it fills a new model from the query
			// result.
			return CompaniesModelsAdapter.Transform(new CompanyTypeScopeModel(), response.QueryResult);
		}
		#endregion
    }
}
