/*
 * Adds persistence to the assignation history item model by calling the tendering service through
 * TenderingServiceClient. Each operation builds a CUDAssignationHistoryItemRequestMessage or a
 * get-by-id request tagged with the current user context, sends it through a client that is
 * disposed right after the call, and where a result comes back hands it to
 * TenderingModelsAdapter.Transform to fill a model. Persist chooses create or update from IsNew;
 * the Delete methods send only identifiers; GetById fills a fresh model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AssignationHistoryItemModel : AssignationHistoryItemModelGenerated
    {

		// Persists a new or updated instance
        public void Persist()
        {
            // One request type carries creates, updates and deletes, each in its own list; Persist
            // fills only one of them.
            var cudRequest = new AlneDex.Services.Community.Contracts.Tendering.CUDAssignationHistoryItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            // New models go to EntitiesToCreate via TransformToCreate, others to EntitiesToUpdate
            // via TransformToUpdate; the list and its Items are created here before Add.
            if (IsNew)
            {
                cudRequest.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCreateDataContract>();
                cudRequest.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCreateDataContract>();
                cudRequest.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudRequest.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }
            AlneDex.Services.Community.Contracts.Tendering.CUDAssignationHistoryItemResponseMessage response = null;

            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
            {
                response = client.CUDAssignationHistoryItem(cudRequest);
            }

            // IsNew is read again to pick the matching response list, so nothing between the two
            // checks may change it; First throws InvalidOperationException if the service returns
            // an empty list, and the first returned entity is passed with this model to Transform.
            if (IsNew)
            {
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
		}

		// Deletes existing instance
        public void Delete()
        {
			var cudRequest = new AlneDex.Services.Community.Contracts.Tendering.CUDAssignationHistoryItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Sends only this model's Id, cast to long; none of the other node values go into the
            // request.
            cudRequest.EntitiesToDelete.Items.Add((long)Id.Value);
            // Disposed in finally so it is released even when the call throws, the same effect as
            // the using blocks in the other methods.
            AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient();
            try
            {
				client.CUDAssignationHistoryItem(cudRequest);
            }
            finally
            {
                if (client != null)
                {
                    ((IDisposable)client).Dispose();
                }
            }

        }

		// Deletes collection of existing instances
        public static void Delete(IEnumerable<long> ids)
        {

            var cudRequest = new AlneDex.Services.Community.Contracts.Tendering.CUDAssignationHistoryItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids go in one request, so one service call carries them all; an empty sequence
            // still sends a request, with an empty delete list.
            cudRequest.EntitiesToDelete.Items.AddRange(ids);

            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
            {
                client.CUDAssignationHistoryItem(cudRequest);
            }
        }

		// Retrieves instance by its unique identifier
        public static AssignationHistoryItemModel GetById(long id)
        {
			var request = new AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            request.Id = id;

            AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemGetByIdResponseMessage response = null;

            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
            {
                response = client.AssignationHistoryItemGetById(request);
            }

            // A new, empty model is passed to Transform along with QueryResult, and whatever
            // Transform returns is the result.
            return TenderingModelsAdapter.Transform(new AssignationHistoryItemModel(), response.QueryResult);
        }
    }
}
