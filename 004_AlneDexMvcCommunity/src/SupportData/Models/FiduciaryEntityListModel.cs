/*
 * Saves, deletes and loads list models through SupportDataServiceClient. Each method builds a
 * request from UserContext.CurrentUserContext, opens a client for one call and disposes it
 * afterwards. Persist uses IsNew to choose between a create and an update payload, converts the
 * model with SupportDataModelsAdapter, and copies the returned entity back onto this instance.
 * Both Delete overloads put ids in the delete list of the same CUD request, and GetById fills a
 * new model from the query result.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class FiduciaryEntityListModel : FiduciaryEntityListModelGenerated
    {
        /// <summary>
        /// Persists by ID
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Set before the adapter runs, so the language is on the model when it is converted to
            // the create or update contract.
            DefaultLanguage.Value = defaultLanguage;

            var request = new CUDFiduciaryEntityListRequestMessage(UserContext.CurrentUserContext);

            // The request holds exactly one entity, in the create list or the update list and
            // never both, so the reply is read from the matching result list.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<FiduciaryEntityListCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<FiduciaryEntityListCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<FiduciaryEntityListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<FiduciaryEntityListUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDFiduciaryEntityListResponseMessage response = null;
            
            using (SupportDataServiceClient client = new SupportDataServiceClient())
                response = client.CUDFiduciaryEntityList(request);

            // IsNew is checked again to pick the result list before the returned data is copied
            // onto the model; First throws if that list is empty.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes the current item
        /// </summary>
        public void Delete()
        {
            var request = new CUDFiduciaryEntityListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // The id is read through Id.Value.Value, so the item must already have an id.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            
            SupportDataServiceClient client = new SupportDataServiceClient();
                
            // The finally block disposes the client even when the service call throws.
            try
            {
                client.CUDFiduciaryEntityList(request);
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDFiduciaryEntityListRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go in one request; an empty sequence still makes the call, with an empty
            // delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient client = new SupportDataServiceClient())
                client.CUDFiduciaryEntityList(request);
        }

        public static FiduciaryEntityListModel GetById(long id)
        {
            var request = new FiduciaryEntityListGetByIdRequestMessage(UserContext.CurrentUserContext);

            request.Id = id;

            FiduciaryEntityListGetByIdResponseMessage response;

            using (SupportDataServiceClient client = new SupportDataServiceClient())
                response = client.FiduciaryEntityListGetById(request);

            FiduciaryEntityListModel model;

            // Only QueryResult is read from the response, and it is copied into a fresh instance.
            model = SupportDataModelsAdapter.Transform(new FiduciaryEntityListModel(), response.QueryResult);

            return model;
        }
    }
}
