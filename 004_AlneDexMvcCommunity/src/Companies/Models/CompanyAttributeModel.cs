/*
 * Gives the company attribute model its calls to the companies service: save, delete one, delete
 * many, and load by id. Each method builds a request stamped with the current user context and
 * fills one list of the request. It then sends the request through a new service client that is
 * disposed right after the call. Save and load also copy the service's answer into a model through
 * the adapter. Persist reads IsNew before and after the call, so it picks the response list that
 * matches the branch used to build the request only if the call leaves IsNew unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Represents a Model for CompanyAttribute
    /// </summary>
    [Serializable]
    public partial class CompanyAttributeModel : CompanyAttributeModelGenerated
    {
        /// <summary>
        /// Persists the current instance of <see cref="CompanyAttributeModel"/>.
        /// </summary>
        public void Persist()
        {
            var request = new CUDCompanyAttributeRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            // A new model goes into EntitiesToCreate and an existing one into EntitiesToUpdate,
            // and the other list is left unset, so each request carries exactly one operation on
            // exactly one entity.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyAttributeCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyAttributeCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyAttributeUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyAttributeUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
            }

            CUDCompanyAttributeResponseMessage response;
            // The client is created for this one call and disposed by the using block, so nothing
            // is shared between calls.
            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
            {
                response = proxy.CUDCompanyAttribute(request);
            }

            // The response is read from the list that matches the request branch, and First throws
            // if that list comes back empty. The adapter then writes the returned entity's values
            // back into this instance.
            if (this.IsNew)
            {
                CompaniesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CompaniesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public void Delete()
        {
            var request = new CUDCompanyAttributeRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
            // Id.Value.Value unwraps the id node to the plain long that the delete list holds.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
            {
                proxy.CUDCompanyAttribute(request);
            }
        }

        /// <summary>
        /// Deletes the specified model IDs.
        /// </summary>
        /// <param name="ids">The IDs.</param>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDCompanyAttributeRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
            // All given ids go into a single request, so the service is called once however many
            // there are, and an empty sequence still sends a request.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
            {
                proxy.CUDCompanyAttribute(request);
            }
        }

        /// <summary>
        /// Gets the record by ID.
        /// </summary>
        /// <param name="id">The ID.</param>
        /// <returns></returns>
        public static CompanyAttributeModel GetById(long id)
        {
            var request = new CompanyAttributeGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            request.Id = id;
            CompanyAttributeGetByIdResponseMessage response;
            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
            {
                response = proxy.CompanyAttributeGetById(request);
            }

            // A fresh model is filled from the query result and returned.
            return CompaniesModelsAdapter.Transform(new CompanyAttributeModel(), response.QueryResult);
        }
    }
}
