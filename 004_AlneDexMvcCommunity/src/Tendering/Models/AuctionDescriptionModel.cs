/*
 * Sends this auction description's changes to the tendering service and loads the service's reply
 * back into the model. Create, update and delete all go through the same CUDAuctionDescription
 * operation, carried by one request message that holds the current user context. Persist uses
 * IsNew to decide whether the entity goes into the create list or the update list, converts the
 * model with TenderingModelsAdapter, and copies the returned entity back into the model. Each
 * delete sends only ids, and every call opens its own TenderingServiceClient, which the using
 * block disposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class AuctionDescriptionModel : AuctionDescriptionModelGenerated
	{
		/// <summary>
		/// Persists any entities managed by this model.
		/// </summary>
		public void Persist()
		{
            // One request type serves create and update; only the list that matches IsNew is
            // filled, and the other stays unset.
            var request = new CUDAuctionDescriptionRequestMessage(UserContext.CurrentUserContext);
            
            if (IsNew)
            {
                // Both the wrapper and its Items list have to exist before Add, and exactly one
                // entity is sent per Persist.
                request.EntitiesToCreate = new CustomListDataContract<AuctionDescriptionCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<AuctionDescriptionCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AuctionDescriptionUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<AuctionDescriptionUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }

            // Declared outside the using block so the response can still be read after the client
            // is disposed.
            CUDAuctionDescriptionResponseMessage response = null;

            using (var service = new TenderingServiceClient())
            {
                response = service.CUDAuctionDescription(request);
            }

            // IsNew is checked again to read the response list that matches the request list;
            // First() throws on an empty list, so the service must return the saved entity.
            if (IsNew)
            {
                // Transform writes the returned entity's data back into this model.
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
		}
		/// <summary>
		/// Deletes any entities managed by this model.
		/// </summary>
		public void Delete()
		{
            var request = new CUDAuctionDescriptionRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Two levels of Value unwrap the Id node to the raw long that the delete list stores.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            
            using (var service = new TenderingServiceClient())
            {
                // The response is not read, so a delete returns nothing to the caller.
                service.CUDAuctionDescription(request);
            }
		}

		/// <summary>
		/// Provides to deletion of multiple entities in one query.
		/// </summary>
		/// <param name="ids">List of ids as IEnumerable to be deleted</param>
		public static void Delete(IEnumerable<long> ids)
		{
            var request = new CUDAuctionDescriptionRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go out in a single request, in the order given and with duplicates kept; an
            // empty sequence sends an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var service = new TenderingServiceClient())
            {
                service.CUDAuctionDescription(request);
            }
		}

		public AuctionDescriptionModel()
			: base()
		{
		}


	}
}
