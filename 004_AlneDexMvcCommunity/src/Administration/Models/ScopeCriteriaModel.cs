/*
 * Adds service persistence to the scope criteria model. Each method builds a CUD request carrying
 * the current user context, fills exactly one of its create, update or delete lists, and sends it
 * through a fresh AdministrationServiceClient that is disposed after the call. Persist also hands
 * the first returned entity to AdministrationModelsAdapter together with the model, while both
 * Delete methods ignore the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA.ServiceContracts;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Rules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
	[Serializable()]
	public class ScopeCriteriaModel : AlneDex.Mvc.Community.Administration.Models.Generated.ScopeCriteriaModelGenerated
	{
		public void Persist()
		{
			var request = new AlneDex.Services.Community.Contracts.Administration.CUDScopeCriteriaRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

			// IsNew picks the list: a new model goes into EntitiesToCreate, any other into
			// EntitiesToUpdate, each as a one-item list built by the adapter.
			if (this.IsNew)
			{
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.ScopeCriteriaCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.ScopeCriteriaCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.ScopeCriteriaUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.ScopeCriteriaUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
			}

			AlneDex.Services.Community.Contracts.Administration.CUDScopeCriteriaResponseMessage response;
			using (var client = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
			{
				response = client.CUDScopeCriteria(request);
			}

			// The same IsNew test selects the response list matching the request; First() throws
			// if that list is empty, otherwise its first entity is passed to Transform along with
			// this model.
			if(this.IsNew)
			{
				AdministrationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				AdministrationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		
		public void Delete()
		{
			var request = new AlneDex.Services.Community.Contracts.Administration.CUDScopeCriteriaRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			// Id.Value is a nullable long here, so reading its Value throws if the Id node holds
			// no value.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (var client = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
			{
				client.CUDScopeCriteria(request);
			}
		}

		public static void Delete(IEnumerable<long> ids)
		{
			var request = new AlneDex.Services.Community.Contracts.Administration.CUDScopeCriteriaRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
			// Ids are added as given, so duplicates are sent as they are, and an empty sequence
			// still sends a request with an empty delete list.
			request.EntitiesToDelete.Items.AddRange(ids);

			using (var client = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
			{
				client.CUDScopeCriteria(request);
			}
		}
	}
}
