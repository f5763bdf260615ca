/*
 * Completes PPCatalogModel with persistence through TenderingServiceClient and supplies its
 * concrete value-node, collection and validator types. Persist sends one CUDPPCatalog request that
 * either creates or updates this model, depending on IsNew. It then copies the returned entity
 * back into this instance through TenderingModelsAdapter. Delete removes this model, or a list of
 * ids, with the same CUD request, and GetById fetches one entity and maps it into a new model.
 * Every request is built from UserContext.CurrentUserContext, and each call opens a client and
 * disposes of it once the call returns or throws.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using System.Collections;
	using Fenlalio.CommonLibrary.MvcLib;
	using MeSes = Fenlalio.CommonLibrary.MvcLib.Session;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Newtonsoft.Json.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Contracts.Common;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Configurations;

	using Generated;

	[Serializable]
	public partial class PPCatalogModel : PPCatalogModelGenerated
	{
		
		#region Methods
		
		public void Persist()
		{
			var request = new CUDPPCatalogRequestMessage(UserContext.CurrentUserContext);
			// Exactly one of EntitiesToCreate or EntitiesToUpdate is filled, each with a single
			// item, so the same service operation serves both cases.
			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract< PPCatalogCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList< PPCatalogCreateDataContract>();
				request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract< PPCatalogUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList< PPCatalogUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
			}
			 
			CUDPPCatalogResponseMessage response;
			using (var client = new TenderingServiceClient())
			{
				response = client.CUDPPCatalog(request);
			}
			// IsNew is read again after the call to pick the matching response list, so nothing
			// between the two checks may change it. First() throws InvalidOperationException if
			// the chosen list is empty.
			if (IsNew)
				TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}

		/// <summary>
		/// Sends only this model's Id.Value.Value in EntitiesToDelete; the response is discarded
		/// and this instance is left unchanged.
		/// </summary>
		public void Delete()
		{
			var request = new CUDPPCatalogRequestMessage(UserContext.CurrentUserContext);
	        request.EntitiesToDelete = new CustomListDataContract< long>();
			request.EntitiesToDelete.Items = new CustomList< long>();
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			var client = new TenderingServiceClient();
			try
			{
				client.CUDPPCatalog(request);
			}
			finally
			{
				if (client != null){ ((IDisposable)client).Dispose(); }
			}
		}
		/// <summary>
		/// Puts all ids into one request, so an empty sequence still makes a service call, with an
		/// empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			var request = new CUDPPCatalogRequestMessage(UserContext.CurrentUserContext);
	        request.EntitiesToDelete = new CustomListDataContract< long>();
			request.EntitiesToDelete.Items = new CustomList< long>();
			request.EntitiesToDelete.Items.AddRange(ids);
			
			using (var client = new TenderingServiceClient())
			{
				client.CUDPPCatalog(request);
			}
		}

		public static PPCatalogModel GetById(long id)
		{
			var request = new PPCatalogGetByIdRequestMessage(UserContext.CurrentUserContext);
	        
			request.Id = id;
			PPCatalogGetByIdResponseMessage response;
			using (var client = new TenderingServiceClient())
			{
				response = client.PPCatalogGetById(request);
			}
			// Maps the query result onto a fresh PPCatalogModel and returns what the adapter gives
			// back.
			return TenderingModelsAdapter.Transform(new PPCatalogModel(), response.QueryResult);
		}
		#endregion

	}
	
	[Serializable]
	public partial class PPCatalogModelValueNode : PPCatalogModelValueNodeGenerated
	{
		
		public PPCatalogModelValueNode()
		{
		}
		
		public PPCatalogModelValueNode(PPCatalogModel value) :
			base(value)
		{
		}
	}

	[Serializable]
	public partial class PPCatalogModelCollection : PPCatalogModelCollectionGenerated
	{
		
	}

	[Serializable]
	public partial class PPCatalogModelValueNodeCollectionValueNode : PPCatalogModelValueNodeCollectionValueNodeGenerated
	{
		
	}

	[Serializable]
	public partial class PPCatalogModelValidator : PPCatalogModelValidatorGenerated
	{
		
	}
}
