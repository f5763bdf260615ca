/*
 * Saves and deletes event subscriptions by sending one create/update/delete request message per
 * call to the events service. Persist uses IsNew to choose create or update, sends a single
 * entity, then writes the returned entity back onto the model through EventsModelsAdapter. The two
 * Delete methods send only ids. Every request carries UserContext.CurrentUserContext, and each
 * service client is disposed after the call returns or throws. The other classes here are concrete
 * subclasses of generated bases and add no members.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    #region Imports

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Factory;
	using Fenlalio.CommonLibrary.MvcBase.Factory.FModels;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;

    #endregion

	[System.Serializable]
    public class EventSubscriptionModel : EventSubscriptionModelGenerated
    {
		/// <summary>
		/// IsNew is read before and after the service call, and nothing in this method changes the
		/// model in between, so the response branch always matches the request branch.
		/// </summary>
		public void Persist()
        {
            var request = new CUDEventSubscriptionRequestMessage(UserContext.CurrentUserContext);
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<EventSubscriptionCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<EventSubscriptionCreateDataContract>();
                request.EntitiesToCreate.Items.Add(EventsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<EventSubscriptionUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<EventSubscriptionUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(EventsModelsAdapter.TransformToUpdate(this));
            }

            // The response is declared outside the using block so it stays usable after the client
            // has been disposed.
            CUDEventSubscriptionResponseMessage response = null;
            using (EventsServiceClient proxy = new EventsServiceClient())
            {
                response = proxy.CUDEventSubscription(request);
            }
            if (this.IsNew)
            {
                // First() throws if the service returns an empty created list, so a create that
                // yields no entity surfaces as an exception rather than a silent no-op.
                EventsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                // The update path likewise expects at least one entity in UpdatedEntities and
                // copies the first one back onto this model.
                EventsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes only this model's record. Id must hold a value, because the double unwrap fails
        /// on a model that has no id.
        /// </summary>
        public void Delete()
        {
            var request = new CUDEventSubscriptionRequestMessage(UserContext.CurrentUserContext);
            
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // This try/finally does the same cleanup as a using block: the client is disposed even
            // when the delete call throws.
            EventsServiceClient proxy = new EventsServiceClient();
            try
            {
                proxy.CUDEventSubscription(request);
            }
            finally
            {
                if (proxy != null)
                    proxy.Dispose();
            }
        }
        
        /// <summary>
        /// Sends every given id in one request. An empty sequence still sends a request with an
        /// empty delete list, and duplicate ids are passed on unchanged.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDEventSubscriptionRequestMessage(UserContext.CurrentUserContext);
            
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (EventsServiceClient proxy = new EventsServiceClient())
            {
                proxy.CUDEventSubscription(request);
            }
        }
    }
	
	[System.Serializable]
    public class EventSubscriptionModelValueNode : EventSubscriptionModelValueNodeGenerated
    {
        public EventSubscriptionModelValueNode()
        {
        }

        /// <summary>
        /// Wraps an existing model as a tree value node by passing it to the generated base.
        /// </summary>
        public EventSubscriptionModelValueNode(EventSubscriptionModel value)
            : base(value)
        {    
        }
    }

    /// <summary>
	/// Do not use this class instance directly.
    /// </summary>
    [System.Serializable]
	public class EventSubscriptionModelCollection : EventSubscriptionModelCollectionGenerated
	{
	}
	[System.Serializable]
	public class EventSubscriptionModelValueNodeCollectionValueNode : EventSubscriptionModelValueNodeCollectionValueNodeGenerated
    {
        public EventSubscriptionModelValueNodeCollectionValueNode()
        {
            
        }
    }
	[System.Serializable]
	public class EventSubscriptionModelValidator : EventSubscriptionModelValidatorGenerated
	{
	}
}
