/*
 * Saves, deletes and loads base legal framework items by calling the support data service, and
 * copies the service's answer back into the model where there is one. Every call builds a request
 * message from the current user's context and opens a service client in a using block, so the
 * client is disposed right after its single call. Persist, both Delete overloads and GetById all
 * reuse one combined create/update/delete operation, except GetById, which has its own lookup
 * operation. Persist reads IsNew twice: once to choose between a create and an update entry, and
 * again after the call to choose which response list to read back.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using CommonBusiness = AlneDex.CommonBusiness;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Converters;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Storage;
    using Fenlalio.CommonLibrary.Storage.Query;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts.SupportData;
    
    /// <summary>
    /// This class is base legal framework item model entity class.<br />
    /// </summary>
    [Serializable()]
    public partial class BaseLegalFrameworkItemModel : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseLegalFrameworkItemModelGenerated
    {
        /// <summary>
        /// Persists object through the support data service. Creates new or updates current depending if entity is new or not.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // The default language is written into the model before it is transformed into a
            // contract, so the value passed in is the one that gets sent.
            this.DefaultLanguage.Value = defaultLanguage;
            var request = new CUDBaseLegalFrameworkItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // New models go out as a create entry and existing ones as an update entry; the
            // request carries exactly one entity either way.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract>();
				// The wrapper and its Items list are both assigned here, so that Add on the next
				// line has a list to add to.
				request.EntitiesToCreate.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }
            // Declared outside the using block so the response is still reachable after the client
            // has been disposed.
            CUDBaseLegalFrameworkItemResponseMessage response = null;
            using(global::AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new global::AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                response = client.CUDBaseLegalFrameworkItem(request);
            }
			// IsNew is checked again here and must still match the branch taken before the call,
			// otherwise the wrong response list is read.
			if(this.IsNew)
            {
                // Only one entity was sent, so the first created entity is the one for this model,
                // and its values overwrite this model's; an empty list makes First throw
                // InvalidOperationException.
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }
        
        /// <summary>
        /// Deletes object through the support data service.
        /// </summary>
        public void Delete()
        {
            var request = new CUDBaseLegalFrameworkItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
            // Only the id is sent for a delete, and it is read through two Value levels, so the
            // model must already hold an Id.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using(global::AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new global::AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                client.CUDBaseLegalFrameworkItem(request);
            }
        }
        
        /// <summary>
        /// Deletes objects passed in collection through the support data service.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDBaseLegalFrameworkItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
            // Every id in the sequence is added as given, including duplicates; an empty sequence
            // sends an empty delete list in one request.
            request.EntitiesToDelete.Items.AddRange(ids);
            using(global::AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new global::AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                client.CUDBaseLegalFrameworkItem(request);
            }
        }
        
        /// <summary>
        /// Gets object instance from the support data service specified by Id.
        /// </summary>
        public static BaseLegalFrameworkItemModel GetById(long id)
        {
            var request = new BaseLegalFrameworkItemGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
            BaseLegalFrameworkItemGetByIdResponseMessage response;
            using(AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient client = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                response = client.BaseLegalFrameworkItemGetById(request);
            }
            // The query result is transformed into a freshly constructed model rather than into an
            // existing instance.
            return SupportDataModelsAdapter.Transform(new BaseLegalFrameworkItemModel(), response.QueryResult);
        }
    }
}
