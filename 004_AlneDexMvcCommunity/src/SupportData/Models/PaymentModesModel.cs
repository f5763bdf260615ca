/*
 * Saves, deletes and loads PaymentModes entities through the support data service, with each
 * request carrying the current user context. Persist sends a create for a new model or an update
 * otherwise, then maps the entity the service returns back onto this model. The two Delete methods
 * send lists of ids to remove, and GetById fetches one entity onto a fresh model.
 * SupportDataModelsAdapter converts between the model and the service data contracts in both
 * directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Model representing the PaymentModes entity
	/// </summary>
	[Serializable()]
	public class PaymentModesModel : PaymentModesModelGenerated
	{
		/// <summary>
		/// Creates or updates the PaymentModes entity
		/// </summary>
		public void Persist(string defaultLanguage)
		{
			// DefaultLanguage is set before the adapter converts the model, so the given language
			// is part of the create or update contract.
			this.DefaultLanguage.Value = defaultLanguage;
			CUDPaymentModesRequestMessage request = new CUDPaymentModesRequestMessage(UserContext.CurrentUserContext);
			// Only one of the two lists is filled, so a single call either creates or updates this
			// entity.
			if (this.IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<PaymentModesCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentModesCreateDataContract>();
				request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<PaymentModesUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentModesUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}

			CUDPaymentModesResponseMessage response = null;
			// The client exists only for this call and is disposed on leaving the block; the
			// response survives in the outer variable.
			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
				response = client.CUDPaymentModes(request);
			}

			// IsNew picks the matching response list: created entities for a new model, updated
			// ones otherwise. First throws if that list comes back empty, and the entity it
			// returns is mapped onto this model.
			if (IsNew)
				SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}

		/// <summary>
		/// Deletes the PaymentModes entity
		/// </summary>
		public void Delete()
		{
			CUDPaymentModesRequestMessage request = new CUDPaymentModesRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// The id must be set; the inner Value unwraps the node's value into the long the
			// delete list holds.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
				client.CUDPaymentModes(request);
			}
		}

		/// <summary>
		/// Static method for deleting some PaymentModes entities
		/// </summary>
		/// <param name="ids">List with the ids of the entities that should be deleted</param>
		public static new void Delete(IEnumerable<long> ids)
		{
			// Removes several entities in one service call. An empty sequence still sends a
			// request, with an empty delete list. The new modifier hides a base member of the same
			// name.
			CUDPaymentModesRequestMessage request = new CUDPaymentModesRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
				client.CUDPaymentModes(request);
			}
		}

		/// <summary>
		/// Used for getting a PaymentModes entity by id
		/// </summary>
		/// <param name="id">The id of the entity</param>
		public static new PaymentModesModel GetById(long id)
		{
			PaymentModesGetByIdRequestMessage request = new PaymentModesGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

			PaymentModesGetByIdResponseMessage resp = null;
			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
				resp = client.PaymentModesGetById(request);
			}

			// The result is mapped onto a newly created model, so each call returns its own
			// instance.
			return SupportDataModelsAdapter.Transform(new PaymentModesModel(), resp.QueryResult);
		}
	}
}
