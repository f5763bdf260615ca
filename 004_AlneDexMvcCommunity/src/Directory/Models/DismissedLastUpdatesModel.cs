/*
 * Saves and deletes dismissed-last-updates records through the directory service. Each call builds
 * a CUD request carrying the current user context and fills exactly one of its create, update or
 * delete lists. It sends the request with a DirectoryServiceClient that is disposed as soon as the
 * call returns. Persist then copies the entity the service returns back into this model through
 * DirectoryModelsAdapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Mvc.Community.Directory.Models.Generated;

namespace AlneDex.Mvc.Community.Directory.Models {
	[Serializable]
	public class DismissedLastUpdatesModel: DismissedLastUpdatesModelGenerated {
		public void Persist ()
		{
			CUDDismissedLastUpdatesRequestMessage request = new CUDDismissedLastUpdatesRequestMessage (UserContext.CurrentUserContext);

			// IsNew chooses between a create and an update entry, and only one list is filled, so
			// the service receives a single entity for this model.
			if (this.IsNew) {
				request.EntitiesToCreate = new CustomListDataContract<DismissedLastUpdatesCreateDataContract> ();
				request.EntitiesToCreate.Items = new CustomList<DismissedLastUpdatesCreateDataContract> ();

				request.EntitiesToCreate.Items.Add (DirectoryModelsAdapter.TransformToCreate (this));
			} else {
				request.EntitiesToUpdate = new CustomListDataContract<DismissedLastUpdatesUpdateDataContract> ();
				request.EntitiesToUpdate.Items = new CustomList<DismissedLastUpdatesUpdateDataContract> ();

				request.EntitiesToUpdate.Items.Add (DirectoryModelsAdapter.TransformToUpdate (this));
			}

			CUDDismissedLastUpdatesResponseMessage response = null;

			using (DirectoryServiceClient serviceClient = new DirectoryServiceClient ()) {
				response = serviceClient.CUDDismissedLastUpdates (request);
			}

			// Reads IsNew again to pick the matching result list and takes its first item. The
			// response must hold at least one created or updated entity, or First throws. The
			// adapter then writes that entity's values into this model.
			if (this.IsNew) {
				DirectoryModelsAdapter.Transform (this, response.CreatedEntities.Items.First ());
			} else {
				DirectoryModelsAdapter.Transform (this, response.UpdatedEntities.Items.First ());
			}
		}
		public void Delete ()
		{
			CUDDismissedLastUpdatesRequestMessage request = new CUDDismissedLastUpdatesRequestMessage (UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<Int64> ();
			request.EntitiesToDelete.Items = new CustomList<Int64> ();

			request.EntitiesToDelete.Items.Add (this.Id.Value.Value);

			using (DirectoryServiceClient serviceClient = new DirectoryServiceClient ()) {
				serviceClient.CUDDismissedLastUpdates (request);
			}
		}

		/// <summary>
		/// Sends all the given ids in one request and passes duplicates through unchanged. An empty
		/// sequence still sends a request, with an empty delete list.
		/// </summary>
		public static void Delete (IEnumerable<Int64> ids)
		{
			CUDDismissedLastUpdatesRequestMessage request = new CUDDismissedLastUpdatesRequestMessage (UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<Int64> ();
			request.EntitiesToDelete.Items = new CustomList<Int64> ();

			request.EntitiesToDelete.Items.AddRange (ids);

			using (DirectoryServiceClient serviceClient = new DirectoryServiceClient ()) {
				serviceClient.CUDDismissedLastUpdates (request);
			}
		}
	}
}
