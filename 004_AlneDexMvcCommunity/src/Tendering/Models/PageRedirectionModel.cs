using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extenders;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Collections;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Newly Generated
    /// </summary>
    [Serializable]
    public class PageRedirectionModel : PageRedirectionModelGenerated
    {
		/// <summary>
		/// Performs an Create or Update operation. 
		/// </summary>
		/// <exception cref="ServicesException">Will be thrown in case of service error</exception>
		public void Persist()
		{
			//Create request message
			CUDPageRedirectionRequestMessage request = new CUDPageRedirectionRequestMessage(UserContext.CurrentUserContext);
            // One request carries either a create or an update, never both, and IsNew decides
            // which one is sent.
            if (IsNew == true)
            {
                request.EntitiesToCreate = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCreateDataContract>();
                // The list holds only this model, so the response is expected to return exactly
                // one entity in the matching list.
                request.EntitiesToCreate.Items.Add(TenderingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PageRedirectionUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.PageRedirectionUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TenderingModelsAdapter.TransformToUpdate(this));
            }
			//Call Service
            CUDPageRedirectionResponseMessage response = null;
            // The client is disposed when the using block ends, before the response is read, so
            // all response data must already be in the message object.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                response = client.CUDPageRedirection(request);
            }
			//Update data  
            if (IsNew == true)
            {
                // IsNew is read again here, after the call, so the response branch must match the
                // request branch. First() throws if the service returns an empty list.
                TenderingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                // The returned entity is copied back onto this model, so values set by the service
                // replace the local ones.
                TenderingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
		}

		/// <summary>
		/// Performs a Delete operation. 
		/// </summary>
		/// <exception cref="ServicesException">Will be thrown in case of service error</exception>
		public void Delete()
		{
			//Create request message
			CUDPageRedirectionRequestMessage request = new CUDPageRedirectionRequestMessage(UserContext.CurrentUserContext);
			//Add items to delete
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id and its inner value must both be set; a new, unsaved model has no Id to delete.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);
			//Call Service
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // The response is not read, so the only sign of failure is an exception thrown by
                // the service call.
                CUDPageRedirectionResponseMessage response = client.CUDPageRedirection(request);
            }
       	}

        /// <summary>
		/// Performs a Delete operation. 
		/// </summary>
		/// <exception cref="ServicesException">Will be thrown in case of service error</exception>
		public static void Delete(IEnumerable<long> ids)
		{
			//Create request message
			CUDPageRedirectionRequestMessage request = new CUDPageRedirectionRequestMessage(UserContext.CurrentUserContext);
			//Add items to delete
            request.EntitiesToDelete = new CustomListDataContract<long>();
            // Every id is sent in one request. An empty sequence still makes a service call, with
            // an empty delete list.
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
			//Call Service
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                CUDPageRedirectionResponseMessage response = client.CUDPageRedirection(request);
            }
       	}
    
		/// <summary>
		/// Performs a Get operation.
		/// </summary>
		/// <exception cref="ServicesException">Will be thrown in case of service error</exception>
		public static PageRedirectionModel GetById(long id) 
		{ 
			//Create request message
            PageRedirectionGetByIdRequestMessage request = new PageRedirectionGetByIdRequestMessage(UserContext.CurrentUserContext);
			// The model is always built fresh from the query result, so no state is shared with
			// existing instances.
			request.Id = id;
			//Call Service
            PageRedirectionGetByIdResponseMessage response;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                response = client.PageRedirectionGetById(request);
            }
			//Update data
			return TenderingModelsAdapter.Transform(new PageRedirectionModel(), response.QueryResult);
		}
    }
}
