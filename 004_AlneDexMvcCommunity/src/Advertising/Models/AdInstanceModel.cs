/*
 * Adds persistence to the ad instance model. Each operation builds one CUDAdInstanceRequestMessage
 * stamped with the current user context and fills only its create, update or delete list. It sends
 * that request through a new AdvertisingServiceClient, which is disposed right after the call.
 * Persist then passes the returned entity to the adapter's Transform together with this model, so
 * the model can take up what the service sent back.
 */
namespace AlneDex.Mvc.Community.Advertising.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Mvc.Community.Advertising.Models.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    [Serializable]
    public class AdInstanceModel : AdInstanceModelGenerated
    {
        #region CUD
        /// <summary>
        /// Calls the backend service performing the CUD operations required by the new state of the model
        /// </summary>
        public void Persist()
        {
            // Create and Update
            var request = new CUDAdInstanceRequestMessage(UserContext.CurrentUserContext);
            // IsNew alone picks the path: a new model goes in the create list, and every other
            // model, changed or not, is sent as an update.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<AdInstanceCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<AdInstanceCreateDataContract>();
                request.EntitiesToCreate.Items.Add(AdvertisingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AdInstanceUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<AdInstanceUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AdvertisingModelsAdapter.TransformToUpdate(this));
            }
            
            CUDAdInstanceResponseMessage response = null;
            // The client lives only for this one call; the response is kept in the outer variable
            // so it can be read after disposal.
            using(var service = new AdvertisingServiceClient())
            {
                response = service.CUDAdInstance(request);
            }
            
            // Transform back
            if (this.IsNew)
            {
                // First() reads the single entity that was sent; an empty result list makes it
                // throw InvalidOperationException before anything is copied back.
                AdvertisingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                AdvertisingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }
        
        /// <summary>
        /// Sends only this instance's identifier, so Id.Value must hold a value. The response is
        /// not read, so the model object itself stays as it was.
        /// </summary>
        public void Delete()
        {
            // Delete
            var request = new CUDAdInstanceRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using(var service = new AdvertisingServiceClient())
            {
                service.CUDAdInstance(request);
            }
        }
        
        /// <summary>
        /// Deletes the AdInstances with the specified collection of identifiers
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            // Delete
            var request = new CUDAdInstanceRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // The ids go in as given: an empty sequence still sends a request with an empty delete
            // list, and duplicates are not removed.
            request.EntitiesToDelete.Items.AddRange(ids);
            using(var service = new AdvertisingServiceClient())
            {
                service.CUDAdInstance(request);
            }
        }
        #endregion
    }
}
