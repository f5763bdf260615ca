/*
 * Loads, saves and deletes delivery-conditions records through SupportDataServiceClient, and every
 * request is built with the current user context. Persist checks IsNew to put the model in either
 * the create list or the update list of one CUD request. SupportDataModelsAdapter converts the
 * model into the matching contract, and then copies the service's reply back into the same model.
 * Both Delete overloads use that CUD request with only the delete list filled. GetById fills a new
 * model from the query result. The other partial classes here add no members.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Common;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
	public partial class DeliveryConditionsModel : DeliveryConditionsModelGenerated
	{
		public void Persist(string defaultLanguage)
		{
			// The language is written onto the model before the adapter converts it, so the
			// contract built from this model carries the caller's value.
			DefaultLanguage.Value = defaultLanguage;
			CUDDeliveryConditionsRequestMessage request = new CUDDeliveryConditionsRequestMessage(UserContext.CurrentUserContext);
			// Exactly one entity goes into the request, and only the list that matches IsNew is
			// created; the other list is left unset.
			if (this.IsNew)
			{
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DeliveryConditionsCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DeliveryConditionsCreateDataContract>();
				request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
			else
			{
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DeliveryConditionsUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DeliveryConditionsUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}

			CUDDeliveryConditionsResponseMessage response = null;
			// Each call opens its own client, which the using block disposes as soon as the single
			// service call returns.
			using (SupportDataServiceClient client = new SupportDataServiceClient())
				response = client.CUDDeliveryConditions(request);

			// IsNew is read a second time here and must match its value when the request was
			// built, because it picks which response list to read; the first returned entity is
			// then copied back into this model.
			if (this.IsNew)
				SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}

		public void Delete()
		{
            // Deletes only this record, so Id must hold a value; Id.Value.Value throws if it is
            // empty.
            CUDDeliveryConditionsRequestMessage request = new CUDDeliveryConditionsRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
			request.EntitiesToDelete.Items.Add(Id.Value.Value);
			using (SupportDataServiceClient client = new SupportDataServiceClient())
				client.CUDDeliveryConditions(request);
		}

		/// <summary>
		/// Sends all ids in one request; an empty sequence still makes the call, with an empty
		/// delete list.
		/// </summary>
		public static void Delete(System.Collections.Generic.IEnumerable<Int64> ids)
		{
            CUDDeliveryConditionsRequestMessage request = new CUDDeliveryConditionsRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
			request.EntitiesToDelete.Items.AddRange(ids);
			using (SupportDataServiceClient client = new SupportDataServiceClient())
				client.CUDDeliveryConditions(request);
		}

		public static DeliveryConditionsModel GetById(long id)
		{
			DeliveryConditionsGetByIdRequestMessage request = new DeliveryConditionsGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;
			DeliveryConditionsGetByIdResponseMessage response = null;
			using (SupportDataServiceClient client = new SupportDataServiceClient())
				response = client.DeliveryConditionsGetById(request);

			// The result is mapped into a freshly constructed model, so all its child nodes exist
			// before they are filled.
			return SupportDataModelsAdapter.Transform(new DeliveryConditionsModel(), response.QueryResult);
		}
	}

    [Serializable]
	public partial class DeliveryConditionsModelValueNode : DeliveryConditionsModelValueNodeGenerated
	{
		public DeliveryConditionsModelValueNode() : base() { }

		/// <summary>
		/// Wraps an existing model so it can sit as a value inside the node tree.
		/// </summary>
		public DeliveryConditionsModelValueNode(DeliveryConditionsModel value)
			: base(value)
		{
		}
	}

    [Serializable]
	public partial class DeliveryConditionsModelCollection : DeliveryConditionsModelCollectionGenerated
	{
	}

    [Serializable]
	public partial class DeliveryConditionsModelValueNodeCollectionValueNode : DeliveryConditionsModelValueNodeCollectionValueNodeGenerated
	{
	}

    [Serializable]
	public partial class DeliveryConditionsModelValidator : DeliveryConditionsModelValidatorGenerated
	{
	}
}
