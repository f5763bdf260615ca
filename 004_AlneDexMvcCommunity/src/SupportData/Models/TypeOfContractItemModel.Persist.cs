/*
 * Saves, deletes and loads contract-type items through SupportDataServiceClient, which is disposed
 * after each call. Every request is stamped with the current user context. Persist, the instance
 * Delete and the static Delete all use the single CUDTypeOfContractItem operation: the request's
 * create, update or delete list decides what the service does. SupportDataModelsAdapter converts
 * in both directions, turning the model into create or update data contracts and copying returned
 * entities back into a model.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.commonclasses;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.String;
using Fenlalio.CommonLibrary.Communication.Caching;
using Fenlalio.CommonLibrary.Context.Utility;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Security.STSLib;
using Fenlalio.CommonLibrary.Security.STSLib.Contexts;
using Fenlalio.CommonLibrary.Security.STSLib.Rights;
using Fenlalio.CommonLibrary.Security.Tickets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.Translator.Services.Contracts.ApplicationResources;

using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Caching;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]	
	public class TypeOfContractItemModel : TypeOfContractItemModelGenerated
    {		
		public void Persist(string defaultLanguage)
        {
			// Set before the adapter builds the data contract, so the language is part of what is
			// sent.
			this.DefaultLanguage.Value = defaultLanguage;
			CUDTypeOfContractItemRequestMessage request = new CUDTypeOfContractItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			// Only one of the two lists is filled, and it holds just this model. A new model goes
			// out as a create contract and an existing one as an update contract.
			if(this.IsNew)
            {
				request.EntitiesToCreate = new CustomListDataContract<TypeOfContractItemCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TypeOfContractItemCreateDataContract>();
				request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<TypeOfContractItemUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TypeOfContractItemUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}
            // Declared outside the using block so the response is still in scope after the client
            // is disposed.
            CUDTypeOfContractItemResponseMessage response = null;
			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{									
				response = client.CUDTypeOfContractItem(request);
			}	
			 
			// This must take the same branch as the first IsNew check, so the reply list read
			// matches the list that was sent. First() throws if the service returns that list
			// empty.
			if(this.IsNew)
			{			
				// Copies the entity the service returned back into this instance, so the caller's
				// model reflects what was stored.
				SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());									 
			}
			else
			{			
				SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());							 
			}            
        }

		/// <summary>
		/// Deletes only this item, sending its Id unwrapped twice down to the raw long. The service
		/// response is ignored.
		/// </summary>
		public void Delete()
        {
			CUDTypeOfContractItemRequestMessage request = new CUDTypeOfContractItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			// The try/finally with Dispose does the same job as the using blocks in the other
			// methods.
			SupportDataServiceClient client = new SupportDataServiceClient();
			try
            {
				client.CUDTypeOfContractItem(request);
			}
			finally
            {
				if(client != null)
				{
					client.Dispose();
				}
            }
			
        }

		/// <summary>
		/// Sends every id in one request, so a batch costs one service call. The service response
		/// is ignored.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
        {
			CUDTypeOfContractItemRequestMessage request = new CUDTypeOfContractItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);
			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{			
				client.CUDTypeOfContractItem(request);
			}
        }
		
		/// <summary>
		/// Loads one item by id and returns a new model filled from the response's QueryResult. It
		/// is not applied to an existing instance.
		/// </summary>
		public static TypeOfContractItemModel GetById(long id)
        {
			TypeOfContractItemGetByIdRequestMessage request = new TypeOfContractItemGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.Id = id;
			TypeOfContractItemGetByIdResponseMessage response;
			using (SupportDataServiceClient client = new SupportDataServiceClient())
			{			
				response = client.TypeOfContractItemGetById(request);
			}
			return SupportDataModelsAdapter.Transform(new TypeOfContractItemModel(), response.QueryResult);

		}
    }
}
