/*
 * Saves, deletes and loads announcement-type list entries through the SupportDataServiceClient
 * proxy, and every request carries the current user context. Persist and both Delete methods use
 * one service operation, CUDBaseAnnouncementTypeList, which list on the request is filled decides
 * between create, update and delete. GetById uses a separate query operation.
 * SupportDataModelsAdapter converts between the model and the service contracts, and each call
 * opens a new proxy that is disposed as soon as the call returns.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class BaseAnnouncementTypeListModel : BaseAnnouncementTypeListModelGenerated
	{
		// For custom methods use this file

		public void Persist(string defaultLanguage)
		{
			// DefaultLanguage is set before the request is built, so the value is already on the
			// model when the adapter transforms it.
			DefaultLanguage.Value = defaultLanguage;

			CUDBaseAnnouncementTypeListRequestMessage request = new CUDBaseAnnouncementTypeListRequestMessage(UserContext.CurrentUserContext);
			// IsNew fills only one list: a new model goes into EntitiesToCreate and an existing
			// one into EntitiesToUpdate.
			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<BaseAnnouncementTypeListCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseAnnouncementTypeListCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<BaseAnnouncementTypeListUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseAnnouncementTypeListUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.TransformToUpdate(this));
			}
			CUDBaseAnnouncementTypeListResponseMessage response;
			using (var proxy = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
			{
				response = proxy.CUDBaseAnnouncementTypeList(request);
			}
			// IsNew is read a second time here, so it must still match the branch taken above;
			// First() throws InvalidOperationException if the returned list is empty.
			if (IsNew)
			{
				SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		public void Delete()
		{
			CUDBaseAnnouncementTypeListRequestMessage request = new CUDBaseAnnouncementTypeListRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// The id is read through this.Id.Value.Value, so this instance must already carry its
			// identifier; the service response is ignored.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			using (var proxy = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
			{
				proxy.CUDBaseAnnouncementTypeList(request);
			}
		}

		public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
		{
			CUDBaseAnnouncementTypeListRequestMessage request = new CUDBaseAnnouncementTypeListRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// An empty sequence still makes a service call, with an empty delete list.
			request.EntitiesToDelete.Items.AddRange(ids);
			using (var proxy = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
			{
				proxy.CUDBaseAnnouncementTypeList(request);
			}
		}

		public static BaseAnnouncementTypeListModel GetById(long id)
		{
			BaseAnnouncementTypeListGetByIdRequestMessage request = new BaseAnnouncementTypeListGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;
			BaseAnnouncementTypeListGetByIdResponseMessage response;
			using (var proxy = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
			{
				response = proxy.BaseAnnouncementTypeListGetById(request);
			}
			// A new model is handed to the adapter together with the query result, and the
			// adapter's return value goes back to the caller.
			return SupportDataModelsAdapter.Transform(new BaseAnnouncementTypeListModel(), response.QueryResult);
		}
	}
}
