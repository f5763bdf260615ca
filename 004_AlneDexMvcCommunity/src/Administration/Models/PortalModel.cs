/*
 * Saves and deletes portals through the administration service. Every operation builds one
 * CUDPortalRequestMessage, fills one of its create, update or delete lists, and sends it with
 * CUDPortal. Persist converts this model through AdministrationModelsAdapter and then copies the
 * returned entity back onto the model. Each method opens its own client and disposes it after the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Represents the portal model
	/// </summary>
	[Serializable]
	public class PortalModel : PortalModelGenerated
	{
		/// <summary>
		/// Persists the portal
		/// </summary>
		public void Persist()
		{
			// The request carries the current user's context.
			CUDPortalRequestMessage rqMessage = new CUDPortalRequestMessage(UserContext.CurrentUserContext);

			// IsNew picks both the list filled here and the result list read after the call, so
			// the two checks must agree.
			if (IsNew)
			{
				// The container and its Items list are created before Add is called.
				rqMessage.EntitiesToCreate = new CustomListDataContract<PortalCreateDataContract>();
				rqMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PortalCreateDataContract>();
				rqMessage.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
			}
			else
			{
				rqMessage.EntitiesToUpdate = new CustomListDataContract<PortalUpdateDataContract>();
				rqMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PortalUpdateDataContract>();
				rqMessage.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
			}

			// Declared outside the using block so that the response is still available after the
			// client is disposed.
			CUDPortalResponseMessage rsMessage = null;

			using (AdministrationServiceClient client = new AdministrationServiceClient())
			{
				rsMessage = client.CUDPortal(rqMessage);
			}

			if (IsNew)
			{
				// Only one entity was sent, so the first created item is copied back into this
				// model. If the list is empty, First throws.
				AdministrationModelsAdapter.Transform(this, rsMessage.CreatedEntities.Items.First());
			}
			else
			{
				AdministrationModelsAdapter.Transform(this, rsMessage.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Deletes the portal
		/// </summary>
		public void Delete()
		{
			CUDPortalRequestMessage rqMessage = new CUDPortalRequestMessage(UserContext.CurrentUserContext);
			rqMessage.EntitiesToDelete = new CustomListDataContract<long>();
			rqMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Id must hold a value here. The first Value reaches the node's content and the second
			// unwraps it to a long.
			rqMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (AdministrationServiceClient client = new AdministrationServiceClient())
			{
				// The response is not read, so this model keeps its field values after the delete.
				client.CUDPortal(rqMessage);
			}
		}

		/// <summary>
		/// Delete portal(s).
		/// </summary>
		/// <param name="ids">The portal ids</param>
		public static void Delete(IEnumerable<long> ids)
		{
			CUDPortalRequestMessage rqMessage = new CUDPortalRequestMessage(UserContext.CurrentUserContext);
			rqMessage.EntitiesToDelete = new CustomListDataContract<long>();
			rqMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// The ids are added as given, with no duplicate removal.
			rqMessage.EntitiesToDelete.Items.AddRange(ids);

			using (AdministrationServiceClient client = new AdministrationServiceClient())
			{
				client.CUDPortal(rqMessage);
			}
		}

	}
}
