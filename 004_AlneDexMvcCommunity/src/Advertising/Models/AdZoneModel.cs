/*
 * Adds persistence to the ad zone model by sending create, update and delete requests to the
 * advertising service. Persist chooses create or update from IsNew, sends one request and copies
 * the service's returned entity back onto the model. The Delete methods send only ids and ignore
 * the response. Every request is built with the current user context and uses a service client
 * that is disposed after its single call. The remaining classes only forward constructors to their
 * generated bases.
 */
using System;
using System.Linq;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Filtering.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Homepage;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class AdZoneModel : AdZoneModelGenerated
	{
		/// <summary>
		/// Sends this model as a single-item create or update list, then overwrites the model's
		/// values with the entity the service returns.
		/// </summary>
		public void Persist()
		{
			var request = new AlneDex.Services.Community.Contracts.Advertising.CUDAdZoneRequestMessage(UserContext.CurrentUserContext);
			// Only one of EntitiesToCreate and EntitiesToUpdate is filled, so the service receives
			// either a create or an update for this model, never both.
			if(this.IsNew)
			{
			request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdZoneCreateDataContract>();
			request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdZoneCreateDataContract>();
			request.EntitiesToCreate.Items.Add(AdvertisingModelsAdapter.TransformToCreate(this));
			}
			else
			{
			request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdZoneUpdateDataContract>();
			request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdZoneUpdateDataContract>();
			request.EntitiesToUpdate.Items.Add(AdvertisingModelsAdapter.TransformToUpdate(this));
			}
			AlneDex.Services.Community.Contracts.Advertising.CUDAdZoneResponseMessage response = null;
			// The using block disposes the client once the call returns or throws, and the
			// response is kept for the mapping step below.
			using(var client = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
			{
				response = client.CUDAdZone(request);
			}

			// IsNew is read again here, and nothing between the two checks changes it, so the
			// returned entity is read from the same list that was filled.
			if(this.IsNew)
			{
			// First() needs at least one created entity in the response; an empty list throws
			// InvalidOperationException and leaves the model unchanged.
			AdvertisingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
			AdvertisingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		/// <summary>
		/// Deletes only this model, by its id. Id.Value.Value has to be set, so the model must hold
		/// an assigned id before the call.
		/// </summary>
		public void Delete()
		{
			var request = new AlneDex.Services.Community.Contracts.Advertising.CUDAdZoneRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			using(var client = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
			{
				client.CUDAdZone(request);
			}
		}

		/// <summary>
		/// Sends all given ids in one delete request. An empty sequence still sends a request, with
		/// an empty delete list.
		/// </summary>
		public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
		{
			var request = new AlneDex.Services.Community.Contracts.Advertising.CUDAdZoneRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);
			using(var client = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
			{
				client.CUDAdZone(request);
			}
		}
	}

	[Serializable]
	public class AdZoneModelValueNode : AdZoneModelValueNodeGenerated
	{
		public AdZoneModelValueNode() : base(){}

		public AdZoneModelValueNode(AdZoneModel value) : base(value){}
	}

	[Serializable]
	public class AdZoneModelCollection : AdZoneModelCollectionGenerated
	{
		public AdZoneModelCollection() : base(){}
	}

	[Serializable]
	public class AdZoneModelValueNodeCollectionValueNode : AdZoneModelValueNodeCollectionValueNodeGenerated
	{
		public AdZoneModelValueNodeCollectionValueNode() : base(){}
	}

}
