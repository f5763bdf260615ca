/*
 * Persists, deletes and loads company tax system list entries through the support data service.
 * Each method builds a request message that carries the current user context. It fills one of the
 * request's create, update or delete lists, then opens a new service client for a single call and
 * disposes it. Persist and GetById pass the response to SupportDataModelsAdapter, which maps
 * between this model and the service data contracts, so the model holds what the service returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ModelLogic.ModelConstants.Rules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyTaxSystemListModel : CompanyTaxSystemListModelGenerated
    {
        public void Persist(string defaultLanguage)
        {
            // The language is stored on the model before the adapter transforms it, so the create
            // or update contract is built from a model that already carries it.
            DefaultLanguage.Value = defaultLanguage;
            CUDCompanyTaxSystemListRequestMessage request = new CUDCompanyTaxSystemListRequestMessage(UserContext.CurrentUserContext);

            // IsNew picks the create list for an unsaved entity and the update list otherwise;
            // only one of the two lists is set on the request.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CompanyTaxSystemListCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<CompanyTaxSystemListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CompanyTaxSystemListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<CompanyTaxSystemListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDCompanyTaxSystemListResponseMessage result = null;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                result = client.CUDCompanyTaxSystemList(request);
            }
            // IsNew is checked again so the response list read here matches the request list
            // filled above; First() throws InvalidOperationException if that list is empty.
            if (IsNew)
            {
                SupportDataModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            // Deletes this entity alone, which requires Id to already hold a value.
            CUDCompanyTaxSystemListRequestMessage request = new CUDCompanyTaxSystemListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                client.CUDCompanyTaxSystemList(request);
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            // Sends all given ids in one service call; an empty sequence still sends a request,
            // with an empty delete list.
            CUDCompanyTaxSystemListRequestMessage request = new CUDCompanyTaxSystemListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                client.CUDCompanyTaxSystemList(request);
            }
        }

        public static CompanyTaxSystemListModel GetById(long id)
        {
            CompanyTaxSystemListGetByIdRequestMessage request = new CompanyTaxSystemListGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            CompanyTaxSystemListGetByIdResponseMessage result = null;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                result = client.CompanyTaxSystemListGetById(request);
            }
            // The adapter fills a fresh model from the query result, and its return value is what
            // the caller receives.
            return SupportDataModelsAdapter.Transform(new CompanyTaxSystemListModel(), result.QueryResult);
        }
   }
}
