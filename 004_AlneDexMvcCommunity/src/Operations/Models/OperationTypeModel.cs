/*
 * Connects an operation type model to the operations service: it saves, deletes and loads records.
 * Each method builds a request message stamped with the current user context and sends it through
 * an OperationsServiceClient that is disposed right after the call. Saving chooses create or
 * update from IsNew, then copies the entity the service returns back onto this instance through
 * OperationsModelsAdapter. Loading maps the query result onto a new model in the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Operations.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Operations;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Operations.Models
{
	/// <summary>
	/// The node that represents a single OperationTypeModel
	/// </summary>
	[Serializable]
	public partial class OperationTypeModel : OperationTypeModelGenerated
	{
		/// <summary>
		/// Persists message
		/// </summary>
		public void Persist(string defaultLanguage)
		{
			// The language is set before the adapter transforms the model, so the value sent with
			// the request includes it.
			DefaultLanguage.Value = defaultLanguage;

			// A single CUD request carries creates, updates or deletes. Only the list that matches
			// the operation is filled.
			CUDOperationTypeRequestMessage request = new CUDOperationTypeRequestMessage(UserContext.CurrentUserContext);
			if (IsNew)
			{
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<OperationTypeCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OperationTypeCreateDataContract>();
				request.EntitiesToCreate.Items.Add(OperationsModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<OperationTypeUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OperationTypeUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(OperationsModelsAdapter.TransformToUpdate(this));
			}

			CUDOperationTypeResponseMessage response = null;

			using (OperationsServiceClient client = new OperationsServiceClient())
			{
				response = client.CUDOperationType(request);
			}

			// IsNew is checked again to read the matching response list. If the service returns no
			// entity, First throws InvalidOperationException.
			if (IsNew)
			{
				OperationsModelsAdapter.Transform(
					this,
					response.CreatedEntities.Items.First());
			}
			else
			{
				OperationsModelsAdapter.Transform(
					this,
					response.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Deletes the entity.
		/// </summary>
		public void Delete()
		{
			CUDOperationTypeRequestMessage request = new CUDOperationTypeRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// The id is read through two Value levels: the node's value, then the nullable's
			// value.
			request.EntitiesToDelete.Items.Add(Id.Value.Value);

			using (OperationsServiceClient client = new OperationsServiceClient())
			{
				client.CUDOperationType(request);
			}
		}

		/// <summary>
		/// Deletes the entities.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			CUDOperationTypeRequestMessage request = new CUDOperationTypeRequestMessage(UserContext.CurrentUserContext);

			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// An empty sequence sends a delete request with an empty list.
			request.EntitiesToDelete.Items.AddRange(ids);

			using (OperationsServiceClient client = new OperationsServiceClient())
			{
				client.CUDOperationType(request);
			}
		}

		/// <summary>
		/// Reads entity by Id
		/// </summary>
		public static OperationTypeModel GetById(long id)
		{
			OperationTypeGetByIdRequestMessage request = new OperationTypeGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

			OperationTypeGetByIdResponseMessage response;
			using (OperationsServiceClient client = new OperationsServiceClient())
			{
				response = client.OperationTypeGetById(request);
			}

			// The service result is mapped onto a new, blank model instead of an existing one.
			return OperationsModelsAdapter.Transform(
				new OperationTypeModel(),
				response.QueryResult);
		}
	}
}
