/*
 * Adds service-backed persistence to the feedback info model. Each method builds a request stamped
 * with the current user context and opens an EventsServiceClient in a using block, so the client
 * is disposed after its single call. Create, update and delete all go through the same
 * CUDTotalFeedbackInfo operation, and they are told apart by which entity list the request fills.
 * Persist and GetById copy the service's reply back into a model through EventsModelsAdapter.
 */
using System.Linq;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
    public class TotalFeedbackInfoModel : TotalFeedbackInfoModelGenerated
    {
        /// <summary>
        /// Sends this model as a create when IsNew is true and as an update otherwise. It then maps
        /// the first returned entity back onto this model, so whatever the service returned
        /// replaces the local values.
        /// </summary>
        public void Persist()
        {
            var request = new Services.Contracts.Events.CUDTotalFeedbackInfoRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // Only one of EntitiesToCreate or EntitiesToUpdate is filled, and each holds exactly
            // this one transformed entity.
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.TotalFeedbackInfoCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Events.TotalFeedbackInfoCreateDataContract>();
                request.EntitiesToCreate.Items.Add(EventsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Events.TotalFeedbackInfoUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Events.TotalFeedbackInfoUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(EventsModelsAdapter.TransformToUpdate(this));
            }

            Services.Contracts.Events.CUDTotalFeedbackInfoResponseMessage response = null;
            using (var serviceClient = new Services.Contracts.Events.EventsServiceClient())
            {
                response = serviceClient.CUDTotalFeedbackInfo(request);
            }

            // IsNew is read a second time here, so it must not change between sending the request
            // and this line. If the returned list is empty, First throws
            // InvalidOperationException.
            if (IsNew)
                EventsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                EventsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Deletes only this entity, identified by its Id. The reply is discarded and the model
        /// itself is left as it was.
        /// </summary>
        public void Delete()
        {
            var request = new Services.Contracts.Events.CUDTotalFeedbackInfoRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value unwraps the id node down to the plain long that the delete list
            // holds.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var serviceClient = new Services.Contracts.Events.EventsServiceClient())
            {
                serviceClient.CUDTotalFeedbackInfo(request);
            }
        }

        /// <summary>
        /// Batch delete that sends every given id in one request. An empty sequence sends an empty
        /// delete list.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            var request = new Services.Contracts.Events.CUDTotalFeedbackInfoRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var serviceClient = new Services.Contracts.Events.EventsServiceClient())
            {
                serviceClient.CUDTotalFeedbackInfo(request);
            }
        }

        /// <summary>
        /// Fetches a single entity by id and returns the result of mapping QueryResult onto a fresh
        /// model.
        /// </summary>
        public static TotalFeedbackInfoModel GetById(long id)
        {
            var request = new Services.Contracts.Events.TotalFeedbackInfoGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;

            Services.Contracts.Events.TotalFeedbackInfoGetByIdResponseMessage response = null;
            using (var serviceClient = new Services.Contracts.Events.EventsServiceClient())
            {
                response = serviceClient.TotalFeedbackInfoGetById(request);
            }

            return EventsModelsAdapter.Transform(new TotalFeedbackInfoModel(), response.QueryResult);
        }

    }
}
