/*
 * Saves, deletes and loads doc classification list entries through the SupportData service. Each
 * method builds a request carrying the current user context and makes one call on a
 * SupportDataServiceClient that is disposed when the call returns. Persist and both Delete methods
 * send the same CUD request type and fill only the create, update or delete list that fits the
 * call. SupportDataModelsAdapter turns the model into request contracts and copies returned
 * contracts back into a model.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models {
  
  [System.Serializable]
  public class DocClassificationListModel: AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationListModelGenerated {

        /// <summary>
        /// Writes this model to the service and then refreshes it from the reply. IsNew picks
        /// create or update both when the request is built and when the reply is read, so only one
        /// list is sent and only its matching result list is read.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // This is set before the adapter runs, so the language is already on the model when
            // TransformToCreate or TransformToUpdate converts it.
            DefaultLanguage.Value = defaultLanguage;
            Services.Community.Contracts.SupportData.CUDDocClassificationListRequestMessage req = new Services.Community.Contracts.SupportData.CUDDocClassificationListRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                // The request list and its Items collection are both created here before the
                // single converted entity is added to it.
                req.EntitiesToCreate = new CustomListDataContract<Services.Community.Contracts.SupportData.DocClassificationListCreateDataContract>();
                req.EntitiesToCreate.Items = new CustomList<Services.Community.Contracts.SupportData.DocClassificationListCreateDataContract>();
                req.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                req.EntitiesToUpdate = new CustomListDataContract<Services.Community.Contracts.SupportData.DocClassificationListUpdateDataContract>();
                req.EntitiesToUpdate.Items = new CustomList<Services.Community.Contracts.SupportData.DocClassificationListUpdateDataContract>();
                req.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            Services.Community.Contracts.SupportData.CUDDocClassificationListResponseMessage respMessage = null;
            // The using block disposes the client right after the call, so only the response
            // message is used after this.
            using (Services.Community.Contracts.SupportData.SupportDataServiceClient svc = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                respMessage = svc.CUDDocClassificationList(req);
            }

            // First takes the one returned entity. If the result list is empty, First throws and
            // Transform never runs, but DefaultLanguage has already been changed.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, respMessage.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, respMessage.UpdatedEntities.Items.First());

        }

        /// <summary>
        /// Deletes the entity with this model's Id in one call. Id.Value.Value unwraps the stored
        /// id, so the Id must hold a value. The response is ignored and the model is left as it
        /// was.
        /// </summary>
        public void Delete()
        {

            Services.Community.Contracts.SupportData.CUDDocClassificationListRequestMessage req = new Services.Community.Contracts.SupportData.CUDDocClassificationListRequestMessage(UserContext.CurrentUserContext);

            req.EntitiesToDelete = new CustomListDataContract<long>();
            req.EntitiesToDelete.Items = new CustomList<long>();
            req.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (Services.Community.Contracts.SupportData.SupportDataServiceClient svc = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                svc.CUDDocClassificationList(req);
            }
        }

        /// <summary>
        /// Deletes every id in the sequence with one request. AddRange enumerates the sequence
        /// once, and an empty sequence sends an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {

            Services.Community.Contracts.SupportData.CUDDocClassificationListRequestMessage req = new Services.Community.Contracts.SupportData.CUDDocClassificationListRequestMessage(UserContext.CurrentUserContext);

            req.EntitiesToDelete = new CustomListDataContract<long>();
            req.EntitiesToDelete.Items = new CustomList<long>();
            req.EntitiesToDelete.Items.AddRange(ids);

            using (Services.Community.Contracts.SupportData.SupportDataServiceClient svc = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                svc.CUDDocClassificationList(req);
            }
        }

        /// <summary>
        /// Loads one entry by id. It returns the result of Transform on a freshly constructed
        /// model, filled from the response's QueryResult.
        /// </summary>
        public static DocClassificationListModel GetById(long id)
        {

            Services.Community.Contracts.SupportData.DocClassificationListGetByIdRequestMessage req = new Services.Community.Contracts.SupportData.DocClassificationListGetByIdRequestMessage(UserContext.CurrentUserContext);

            req.Id = id;

            Services.Community.Contracts.SupportData.DocClassificationListGetByIdResponseMessage respMessage;

            using (Services.Community.Contracts.SupportData.SupportDataServiceClient svc = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                respMessage = svc.DocClassificationListGetById(req);
            }

            return SupportDataModelsAdapter.Transform(new DocClassificationListModel(), respMessage.QueryResult);
        }

  }
}
