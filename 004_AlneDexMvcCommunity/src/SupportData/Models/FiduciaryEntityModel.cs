/*
 * Saves, deletes and loads single entity models through SupportDataServiceClient, using the CUD
 * call for every change and the get-by-id call for reading. Every request carries
 * UserContext.CurrentUserContext, and each method opens its own client for a single call. Persist
 * sends one create or update contract, chosen by IsNew, and then copies what the service returns
 * onto this same instance, so ids and other values from the server replace local ones. The two
 * Delete overloads differ only in sending one id or many.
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
    public class FiduciaryEntityModel : FiduciaryEntityModelGenerated
    {
        /// <summary>
        /// Persists by ID
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Assigned before conversion, so the contract built from this model carries the given
            // language.
            DefaultLanguage.Value = defaultLanguage;

            var request = new CUDFiduciaryEntityRequestMessage(UserContext.CurrentUserContext);

            // Exactly one branch runs, so only one of the two entity lists is set on the request.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<FiduciaryEntityCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<FiduciaryEntityCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<FiduciaryEntityUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<FiduciaryEntityUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDFiduciaryEntityResponseMessage response = null;
            
            using (SupportDataServiceClient client = new SupportDataServiceClient())
                response = client.CUDFiduciaryEntity(request);

            // The same IsNew test picks CreatedEntities or UpdatedEntities; First throws if the
            // chosen list is empty.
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
            var request = new CUDFiduciaryEntityRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value.Value is read directly, so this works only once the item has an id.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
            
            SupportDataServiceClient client = new SupportDataServiceClient();
                
            // Disposal sits in finally, so the client is released even when the call fails.
            try
            {
                client.CUDFiduciaryEntity(request);
            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDFiduciaryEntityRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Every id goes into one delete list; an empty sequence still sends a request.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient client = new SupportDataServiceClient())
                client.CUDFiduciaryEntity(request);
        }

        public static FiduciaryEntityModel GetById(long id)
        {
            var request = new FiduciaryEntityGetByIdRequestMessage(UserContext.CurrentUserContext);

            request.Id = id;

            FiduciaryEntityGetByIdResponseMessage response;

            using (SupportDataServiceClient client = new SupportDataServiceClient())
                response = client.FiduciaryEntityGetById(request);

            FiduciaryEntityModel model;

            // A new model is filled from QueryResult; nothing else in the response is used.
            model = SupportDataModelsAdapter.Transform(new FiduciaryEntityModel(), response.QueryResult);

            return model;
        }
    }
}
