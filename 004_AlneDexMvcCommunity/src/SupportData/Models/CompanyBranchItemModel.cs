/*
 * Adds service-backed saving, deleting and loading to the company branch item model, on top of its
 * generated base. Every operation sends one request built with the current user context through a
 * SupportDataServiceClient that is disposed once the call ends. SupportDataModelsAdapter maps the
 * model to create or update contracts and maps returned contracts back onto a model. Delete calls
 * send ids only and discard the response.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyBranchItemModel : CompanyBranchItemModelGenerated
    {
        /// <summary>
        /// Chooses create or update from IsNew, sends it, and copies the returned entity back onto
        /// this instance.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Written before the transform, so the language given by the caller goes out with the
            // request.
            DefaultLanguage.Value = defaultLanguage;

            CUDCompanyBranchItemRequestMessage request = new CUDCompanyBranchItemRequestMessage(UserContext.CurrentUserContext);

            // Exactly one of the create or update lists is populated per request.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CompanyBranchItemCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CompanyBranchItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CompanyBranchItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CompanyBranchItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDCompanyBranchItemResponseMessage response = null;

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                response = serviceClient.CUDCompanyBranchItem(request);
            }

            // The branch has to match the request branch above; First throws if the service
            // returns no entity, and only the first one is used.
            if (IsNew)
            {
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Requires Id to hold a value, since Id.Value.Value throws otherwise.
        /// </summary>
        public void Delete()
        {
            CUDCompanyBranchItemRequestMessage request = new CUDCompanyBranchItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            // Disposed in finally, so the client is released even if the service call fails.
            SupportDataServiceClient serviceClient = new SupportDataServiceClient();

            try
            {
                serviceClient.CUDCompanyBranchItem(request);
            }
            finally
            {
                serviceClient.Dispose();
            }
        }

        /// <summary>
        /// Batch delete in a single call; an empty ids sequence still produces a call carrying no
        /// ids.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCompanyBranchItemRequestMessage request = new CUDCompanyBranchItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                serviceClient.CUDCompanyBranchItem(request);
            }
        }

        /// <summary>
        /// Fetches one entity and maps its query result onto a fresh model instance.
        /// </summary>
        public static CompanyBranchItemModel GetById(long id)
        {
            CompanyBranchItemGetByIdRequestMessage request = new CompanyBranchItemGetByIdRequestMessage(UserContext.CurrentUserContext);

            request.Id = id;

            CompanyBranchItemGetByIdResponseMessage response;

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                response = serviceClient.CompanyBranchItemGetById(request);
            }

            return SupportDataModelsAdapter.Transform(new CompanyBranchItemModel(), response.QueryResult);
        }
    }
}
