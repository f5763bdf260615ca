using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Base model for the BaseLegalFrameworkList entity
    /// Can be used in the forms or anywhere else where the base DataContract properties are nacessary
    /// </summary>
    [Serializable]
    public class BaseLegalFrameworkListModel : BaseLegalFrameworkListModelGenerated
    {
        /// <summary>
        /// Creates and/or updates the BaseLegalFrameworkList
        /// </summary>
        /// <param name="defaultLanguage">The default language to be used at persisting (it can be null)</param>
        public void Persist(string defaultLanguage)
        {
            // The default language is written into the model before the request is built, so the
            // create or update contract carries it.
            DefaultLanguage.Value = defaultLanguage;

            var requestMessage = new CUDBaseLegalFrameworkListRequestMessage(UserContext.CurrentUserContext);

            // New models go out as a single create entry and existing ones as a single update
            // entry; a request never holds both for one model.
            if (IsNew)
            {
                requestMessage.EntitiesToCreate = new CustomListDataContract<BaseLegalFrameworkListCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new CustomList<BaseLegalFrameworkListCreateDataContract>();
                requestMessage.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                requestMessage.EntitiesToUpdate = new CustomListDataContract<BaseLegalFrameworkListUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new CustomList<BaseLegalFrameworkListUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDBaseLegalFrameworkListResponseMessage responseMessage;

            using (var supportDataServiceClient = new SupportDataServiceClient())
            {
                // The client is disposed as soon as the call returns; the response is kept in a
                // local so it can be used after the using block.
                responseMessage = supportDataServiceClient.CUDBaseLegalFrameworkList(requestMessage);
            }

            // IsNew is read again after the call, so the matching result list is used; the model
            // is then refreshed from the first returned entity, picking up values the service
            // assigned.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes the Base Legal Framework
        /// </summary>
        public void Delete()
        {
            var requestMessage = new CUDBaseLegalFrameworkListRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value.Value throws if the model has no identifier yet, so only models that have
            // been loaded or persisted can be deleted this way.
            requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var supportDataServiceClient = new SupportDataServiceClient())
            {
                supportDataServiceClient.CUDBaseLegalFrameworkList(requestMessage);
            }
        }

        /// <summary>
        /// Deletes multiple Base Legal Framework entities
        /// </summary>
        /// <param name="ids">The IDs of the model to be deleted</param>
        public static void Delete(IEnumerable<long> ids)
        {
            var requestMessage = new CUDBaseLegalFrameworkListRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // All identifiers go out in one request, so a single service call removes every
            // entity; an empty sequence still sends a request with no items.
            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (var supportDataServiceClient = new SupportDataServiceClient())
            {
                supportDataServiceClient.CUDBaseLegalFrameworkList(requestMessage);
            }
        }

        /// <summary>
        /// Retrieves the entity (the first response value) with the specified ID
        /// </summary>
        /// <param name="id">The ID of the Base Legal Framework to be retrieved</param>
        /// <returns>The first value of the response</returns>
        public static BaseLegalFrameworkListModel GetById(long id)
        {
            var requestMessage = new BaseLegalFrameworkListGetByIdRequestMessage(UserContext.CurrentUserContext);
            requestMessage.Id = id;

            BaseLegalFrameworkListGetByIdResponseMessage responseMessage;

            using (var supportDataServiceClient = new SupportDataServiceClient())
            {
                responseMessage = supportDataServiceClient.BaseLegalFrameworkListGetById(requestMessage);
            }

            // A fresh model is filled from QueryResult rather than reusing any existing instance.
            return SupportDataModelsAdapter.Transform(new BaseLegalFrameworkListModel(), responseMessage.QueryResult);
        }
    }
}
