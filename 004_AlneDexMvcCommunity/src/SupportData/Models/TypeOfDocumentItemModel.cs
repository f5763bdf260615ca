/*
 * Adds service calls to the document-type item model: save, delete by instance or by id list, and
 * load by id. Each call builds a request message from the current user context, opens a
 * SupportDataServiceClient for a single call and disposes it. Save and load copy the entity the
 * service returns back into a model through SupportDataModelsAdapter. Deletes ignore the response
 * and change no local state.
 */
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using AlneDex.Mvc.Community.SupportData.Models.Generated;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;

	[Serializable]
	public class TypeOfDocumentItemModel : TypeOfDocumentItemModelGenerated
	{
		public void Persist(string defaultLanguage)
		{
			// The language is set on the model before the adapter transforms it, so the request
			// carries it.
			DefaultLanguage.Value = defaultLanguage;

			var cudReq = new CUDTypeOfDocumentItemRequestMessage(UserContext.CurrentUserContext);

			// A new model is sent as a create contract and any other as an update, and each
			// request carries exactly one entity.
			if (IsNew)
			{
				cudReq.EntitiesToCreate = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentItemCreateDataContract>();
				cudReq.EntitiesToCreate.Items = new CustomList<TypeOfDocumentItemCreateDataContract>();
				cudReq.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
			}
			else
			{
				cudReq.EntitiesToUpdate = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentItemUpdateDataContract>();
				cudReq.EntitiesToUpdate.Items = new CustomList<TypeOfDocumentItemUpdateDataContract>();
				cudReq.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}

			CUDTypeOfDocumentItemResponseMessage cudResp;
			using (var serviceClient = new SupportDataServiceClient())
			{
				cudResp = serviceClient.CUDTypeOfDocumentItem(cudReq);
			}

			// Refreshes this model from the first entity the service returns for the same branch,
			// since the call does not change IsNew; First throws if that list is empty.
			if (IsNew)
				SupportDataModelsAdapter.Transform(this, cudResp.CreatedEntities.Items.First());
			else
				SupportDataModelsAdapter.Transform(this, cudResp.UpdatedEntities.Items.First());
		}

		public void Delete()
		{
			CUDTypeOfDocumentItemRequestMessage cudReq = new CUDTypeOfDocumentItemRequestMessage(UserContext.CurrentUserContext);

			cudReq.EntitiesToDelete = new CustomListDataContract<long>();
			cudReq.EntitiesToDelete.Items = new CustomList<long>();
			// Requires the model to have an id, because the id's Value is read directly.
			cudReq.EntitiesToDelete.Items.Add(Id.Value.Value);

			using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
			{
				serviceClient.CUDTypeOfDocumentItem(cudReq);
			}
		}

		/// <summary>
		/// Sends all ids in a single request; an empty sequence still sends a request with no ids.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			CUDTypeOfDocumentItemRequestMessage cudReq = new CUDTypeOfDocumentItemRequestMessage(UserContext.CurrentUserContext);

			cudReq.EntitiesToDelete = new CustomListDataContract<long>();
			cudReq.EntitiesToDelete.Items = new CustomList<long>();
			cudReq.EntitiesToDelete.Items.AddRange(ids);

			using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
			{
				serviceClient.CUDTypeOfDocumentItem(cudReq);
			}
		}

		public static TypeOfDocumentItemModel GetById(long id)
		{
			TypeOfDocumentItemGetByIdRequestMessage getReq = new TypeOfDocumentItemGetByIdRequestMessage(UserContext.CurrentUserContext);

			getReq.Id = id;

			TypeOfDocumentItemGetByIdResponseMessage getResp;
			using (var serviceClient = new SupportDataServiceClient())
			{
				getResp = serviceClient.TypeOfDocumentItemGetById(getReq);
			}

			// Builds a fresh model from the query result instead of reusing an existing instance.
			return SupportDataModelsAdapter.Transform(new TypeOfDocumentItemModel(), getResp.QueryResult);
		}
	}
}
