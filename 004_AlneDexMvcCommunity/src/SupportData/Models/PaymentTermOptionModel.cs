/*
 * Saves, deletes and loads PaymentTermOption entities through the support data service, with each
 * request carrying the current user context. Persist sends a create for a new model or an update
 * otherwise, then maps the returned entity back onto this model. The Delete methods send id lists,
 * and GetById loads one entity into a fresh model. Conversions to and from the service contracts
 * are called directly on the model.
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
	/// Model representing the PaymentTermOption entity
	/// </summary>
	[Serializable()]
	public class PaymentTermOptionModel : PaymentTermOptionModelGenerated
	{
		/// <summary>
		/// Creates or updates the PaymentTermOption entity
		/// </summary>
		public void Persist(string defaultLanguage)
		{
			// Set first so the given language is included when the model is converted to a
			// contract below.
			this.DefaultLanguage.Value = defaultLanguage;
			CUDPaymentTermOptionsRequestMessage request = new CUDPaymentTermOptionsRequestMessage(UserContext.CurrentUserContext);
			// Only one list is filled, so a single call either creates or updates this entity.
			if (this.IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<PaymentTermOptionsCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentTermOptionsCreateDataContract>();
				request.EntitiesToCreate.Items.Add(this.TransformToCreate());
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<PaymentTermOptionsUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentTermOptionsUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(this.TransformToUpdate());
			}

			CUDPaymentTermOptionsResponseMessage response = null;
			// The client is disposed when the block ends, and only the response is kept for the
			// mapping step.
			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
				response = client.CUDPaymentTermOptions(request);
			}

			// IsNew selects the created or updated list of the response. First throws if that list
			// is empty, and its first entity is mapped back onto this model.
			if (IsNew)
				this.Transform(response.CreatedEntities.Items.First());
			else
				this.Transform(response.UpdatedEntities.Items.First());
		}

		/// <summary>
		/// Deletes the PaymentTermOption entity
		/// </summary>
		public void Delete()
		{
			CUDPaymentTermOptionsRequestMessage request = new CUDPaymentTermOptionsRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// The model's id must be set; it is unwrapped to the long that the delete list holds.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
				client.CUDPaymentTermOptions(request);
			}
		}

		/// <summary>
		/// Static method for deleting some PaymentTermOption entities
		/// </summary>
		/// <param name="ids">List with the ids of the entities that should be deleted</param>
		public static new void Delete(IEnumerable<long> ids)
		{
			// Deletes any number of entities in one call, and an empty sequence sends an empty
			// delete list. The new modifier hides an inherited member of the same name.
			CUDPaymentTermOptionsRequestMessage request = new CUDPaymentTermOptionsRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
				client.CUDPaymentTermOptions(request);
			}
		}

		/// <summary>
		/// Used for getting a PaymentTermOption entity by id
		/// </summary>
		/// <param name="id">The id of the entity</param>
		public static new PaymentTermOptionModel GetById(long id)
		{
			PaymentTermOptionsGetByIdRequestMessage request = new PaymentTermOptionsGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

			PaymentTermOptionsGetByIdResponseMessage resp = null;
			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{
				resp = client.PaymentTermOptionsGetById(request);
			}

			// Transform runs on a new model and its return value is handed back, so each call
			// yields a separate instance.
			return new PaymentTermOptionModel().Transform(resp.QueryResult);
		}
	}
}
