/*
 * Saves, deletes and loads doc classification entries through the SupportData service. Every
 * method builds a request with the current user context and makes one call on a
 * SupportDataServiceClient that is disposed inside a using block. Persist and both Delete methods
 * share the CUD request, each filling only the create, update or delete list it needs.
 * SupportDataModelsAdapter converts the model to create or update contracts and copies returned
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
  public class DocClassificationModel: AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationModelGenerated {

        /// <summary>
        /// Sends this model as a create or an update and then copies the service's reply back into
        /// it. IsNew is read before the call to fill the request and again after it to choose
        /// CreatedEntities or UpdatedEntities.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // This is assigned first so the language is on the model before the adapter converts
            // it into a contract.
            DefaultLanguage.Value = defaultLanguage;
            Services.Community.Contracts.SupportData.CUDDocClassificationRequestMessage req = new Services.Community.Contracts.SupportData.CUDDocClassificationRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                // Only the list chosen by IsNew is created, and it holds exactly one contract.
                req.EntitiesToCreate = new CustomListDataContract<Services.Community.Contracts.SupportData.DocClassificationCreateDataContract>();
                req.EntitiesToCreate.Items = new CustomList<Services.Community.Contracts.SupportData.DocClassificationCreateDataContract>();
                req.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                req.EntitiesToUpdate = new CustomListDataContract<Services.Community.Contracts.SupportData.DocClassificationUpdateDataContract>();
                req.EntitiesToUpdate.Items = new CustomList<Services.Community.Contracts.SupportData.DocClassificationUpdateDataContract>();
                req.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            Services.Community.Contracts.SupportData.CUDDocClassificationResponseMessage respMessage = null;
            // The client lives only for this one call and is disposed when the block ends.
            using (Services.Community.Contracts.SupportData.SupportDataServiceClient svc = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                respMessage = svc.CUDDocClassification(req);
            }

            // First reads the single returned entity and throws if the list is empty, so the
            // refresh only happens after a non-empty reply.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, respMessage.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, respMessage.UpdatedEntities.Items.First());

        }

        /// <summary>
        /// Deletes this model's entity by Id in one call; the Id is unwrapped with Value twice, so
        /// it must hold a value. The reply is not read.
        /// </summary>
        public void Delete()
        {

            Services.Community.Contracts.SupportData.CUDDocClassificationRequestMessage req = new Services.Community.Contracts.SupportData.CUDDocClassificationRequestMessage(UserContext.CurrentUserContext);

            req.EntitiesToDelete = new CustomListDataContract<long>();
            req.EntitiesToDelete.Items = new CustomList<long>();
            req.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (Services.Community.Contracts.SupportData.SupportDataServiceClient svc = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                svc.CUDDocClassification(req);
            }
        }

        /// <summary>
        /// Sends all ids in one delete request. AddRange enumerates them once, and an empty
        /// sequence still sends a request, with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {

            Services.Community.Contracts.SupportData.CUDDocClassificationRequestMessage req = new Services.Community.Contracts.SupportData.CUDDocClassificationRequestMessage(UserContext.CurrentUserContext);

            req.EntitiesToDelete = new CustomListDataContract<long>();
            req.EntitiesToDelete.Items = new CustomList<long>();
            req.EntitiesToDelete.Items.AddRange(ids);

            using (Services.Community.Contracts.SupportData.SupportDataServiceClient svc = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                svc.CUDDocClassification(req);
            }
        }

        /// <summary>
        /// Fetches an entry by id and returns what Transform yields for a new
        /// DocClassificationModel filled from QueryResult.
        /// </summary>
        public static DocClassificationModel GetById(long id)
        {

            Services.Community.Contracts.SupportData.DocClassificationGetByIdRequestMessage req = new Services.Community.Contracts.SupportData.DocClassificationGetByIdRequestMessage(UserContext.CurrentUserContext);

            req.Id = id;

            Services.Community.Contracts.SupportData.DocClassificationGetByIdResponseMessage respMessage;

            using (Services.Community.Contracts.SupportData.SupportDataServiceClient svc = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                respMessage = svc.DocClassificationGetById(req);
            }

            return SupportDataModelsAdapter.Transform(new DocClassificationModel(), respMessage.QueryResult);
        }

  }
}
