/*
 * Saves and deletes a DisabilitiesModel through the single CUDDisabilities service call. Persist
 * builds one request holding a single create or update contract, chosen by IsNew, and sends it
 * over a CommonServiceClient that is disposed right after the call. It then copies the first
 * returned entity back into the model. Both Delete methods send only ids in EntitiesToDelete and
 * ignore the response.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Common;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class DisabilitiesModel : DisabilitiesModelGenerated
    {
        public void Persist()
        {
            // Every request here carries the current user context, and create, update and delete
            // all travel in this one message type.
            var request = new CUDDisabilitiesRequestMessage(UserContext.CurrentUserContext);

            // Only one of the two lists is filled, so a single call either creates or updates this
            // model, never both.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<DisabilitiesCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<DisabilitiesCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<DisabilitiesUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<DisabilitiesUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
            }

            CUDDisabilitiesResponseMessage response = null;
            using (CommonServiceClient client = new CommonServiceClient())
            {
                response = client.CUDDisabilities(request);
            }
            // IsNew is read again after the call, so it picks the same list the request filled.
            // First throws if the service returns no item in that list. Copying the item back
            // brings the model in line with what the service returned.
            if (this.IsNew)
            {
                CommonModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CommonModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            var request = new CUDDisabilitiesRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            // Id.Value.Value takes this model's id as an Int64 for the delete list.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (CommonServiceClient client = new CommonServiceClient())
            {
                client.CUDDisabilities(request);
            }
        }

        /// <summary>
        /// Deletes several records in one request: every id in ids goes into the same delete list,
        /// and an empty sequence still sends a request.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            var request = new CUDDisabilitiesRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new CustomList<Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (CommonServiceClient client = new CommonServiceClient())
            {
                client.CUDDisabilities(request);
            }
        }
    }
}
