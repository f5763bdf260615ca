/*
 * Saves, deletes and loads advertising campaigns through the advertising service. Each operation
 * builds a request message stamped with the current user context, sends it through a new
 * AdvertisingServiceClient and disposes that client right after the call. Persist chooses create
 * or update from IsNew, then maps the entity the service returns back onto this same model. Both
 * delete operations send only ids, and GetById maps the query result onto a new model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	/// <summary>
	/// Represents a unit of work for AdCampaign entity.
	/// </summary>
	[Serializable]
	public class AdCampaignModel : AdCampaignModelGenerated
	{
		/// <summary>
		/// Persist operation for current AdCampaignModel.
		/// </summary>
		public void Persist() 
		{
			CUDAdCampaignRequestMessage request = new CUDAdCampaignRequestMessage(UserContext.CurrentUserContext);
			// Only one of the create or update lists is filled in a request, so the service gets
			// exactly one entity to create or one to update.
			if(IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<AdCampaignCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdCampaignCreateDataContract>();
				request.EntitiesToCreate.Items.Add(AdvertisingModelsAdapter.TransformToCreate(this));
			}else 
			{
				request.EntitiesToUpdate = new CustomListDataContract<AdCampaignUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdCampaignUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(AdvertisingModelsAdapter.TransformToUpdate(this));
			}

			// The client is disposed as soon as the call returns, so the response is kept in a
			// local declared outside the using block.
			CUDAdCampaignResponseMessage response = null;
			using(AdvertisingServiceClient client = new AdvertisingServiceClient())
			{
				response = client.CUDAdCampaign(request);
			}

			// IsNew is read again to pick the result list that matches the request that was sent.
			// First() throws if the service sent back no entity in that list.
			if (IsNew)
				AdvertisingModelsAdapter.Transform(this, response.CreatedEntities.Items.First()); 
			else 
				AdvertisingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}

		/// <summary>
		/// Delete operation for current AdCampaignModel.
		/// </summary>
		public void Delete()
		{
			CUDAdCampaignRequestMessage request = new CUDAdCampaignRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Id is unwrapped twice to reach the raw long key that the delete list holds.
			request.EntitiesToDelete.Items.Add(Id.Value.Value);
			using(AdvertisingServiceClient client = new AdvertisingServiceClient())
			{
				client.CUDAdCampaign(request);
			}
		}

		/// <summary>
		/// Delete the entities with id's from ids.
		/// </summary>
		public static void Delete(IEnumerable<long> ids) 
		{
			CUDAdCampaignRequestMessage request = new CUDAdCampaignRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// All ids go out in one request. An empty sequence still sends a request, with an
			// empty delete list.
			request.EntitiesToDelete.Items.AddRange(ids);
			using(AdvertisingServiceClient client = new AdvertisingServiceClient())
			{
				client.CUDAdCampaign(request);
			}
		}

		/// <summary>
		/// Search by the primary key
		/// </summary>
		public static AdCampaignModel GetById(long id)
		{
			AdCampaignGetByIdRequestMessage request = new AdCampaignGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;
			AdCampaignGetByIdResponseMessage response;
			using(AdvertisingServiceClient client = new AdvertisingServiceClient())
			{
				response = client.AdCampaignGetById(request);
			}
			// Transform fills the new model from the query result and returns it, so the loaded
			// model is never tracked anywhere else.
			return AdvertisingModelsAdapter.Transform(new AdCampaignModel(), response.QueryResult); 
		}
	}
}
