/*
 * Sends an alert configuration model to the events service to be saved or deleted. Persist reads
 * IsNew, puts the adapter's create or update contract into a CUD request, calls
 * CUDAlertConfiguration, and then copies the entity the service returns back onto this model. Both
 * Delete methods put ids into the EntitiesToDelete list of the same kind of request and discard
 * the response. Every request is built with UserContext.CurrentUserContext, and every call opens
 * its own EventsServiceClient, which the using block disposes of once the call ends.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase;
using System;
using System.Linq;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Events.Models.Generated;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class AlertConfigurationModel : AlertConfigurationModelGenerated
    {
        /// <summary>
        /// Only one of EntitiesToCreate or EntitiesToUpdate is filled, and it holds exactly one
        /// entity, this model. IsNew is checked a second time after the call so the result is read
        /// from the matching response list. If that list is empty, First() throws
        /// InvalidOperationException and this model is left unchanged.
        /// </summary>
        public void Persist()
        {
            AlneDex.Services.Community.Contracts.Events.CUDAlertConfigurationRequestMessage cudRequest = new AlneDex.Services.Community.Contracts.Events.CUDAlertConfigurationRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                cudRequest.EntitiesToCreate = new CustomListDataContract<AlneDex.Services.Community.Contracts.Events.AlertConfigurationCreateDataContract>();
                cudRequest.EntitiesToCreate.Items = new CustomList<AlneDex.Services.Community.Contracts.Events.AlertConfigurationCreateDataContract>();
                cudRequest.EntitiesToCreate.Items.Add(EventsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudRequest.EntitiesToUpdate = new CustomListDataContract<AlneDex.Services.Community.Contracts.Events.AlertConfigurationUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items = new CustomList<AlneDex.Services.Community.Contracts.Events.AlertConfigurationUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items.Add(EventsModelsAdapter.TransformToUpdate(this));
            }

            AlneDex.Services.Community.Contracts.Events.CUDAlertConfigurationResponseMessage cudResponse = null;
            using (AlneDex.Services.Community.Contracts.Events.EventsServiceClient client = new AlneDex.Services.Community.Contracts.Events.EventsServiceClient())
            {
                // The call runs inside the using block, so the client is disposed of even when the
                // call throws, and in that case the exception reaches the caller.
                cudResponse = client.CUDAlertConfiguration(cudRequest);
            }

            if (IsNew)
            {
                // The adapter overwrites this model with the created entity the service returned,
                // so the model reflects what the service stored and not only what was sent.
                EventsModelsAdapter.Transform(this, cudResponse.CreatedEntities.Items.First());
            }
            else
            {
                EventsModelsAdapter.Transform(this, cudResponse.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Id.Value.Value first reads the node's long? value and then its long. If the model has no
        /// id, reading it throws InvalidOperationException before any request is sent.
        /// </summary>
        public void Delete()
        {
            AlneDex.Services.Community.Contracts.Events.CUDAlertConfigurationRequestMessage cudRequest = new AlneDex.Services.Community.Contracts.Events.CUDAlertConfigurationRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new CustomList<long>();
            cudRequest.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            
            using (AlneDex.Services.Community.Contracts.Events.EventsServiceClient client = new AlneDex.Services.Community.Contracts.Events.EventsServiceClient())
            {
                client.CUDAlertConfiguration(cudRequest);
            }
        }

        /// <summary>
        /// All ids travel in a single request. An empty sequence still sends a request, with an
        /// empty delete list, and the service response is ignored.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            AlneDex.Services.Community.Contracts.Events.CUDAlertConfigurationRequestMessage cudRequest = new AlneDex.Services.Community.Contracts.Events.CUDAlertConfigurationRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new CustomList<long>();
            cudRequest.EntitiesToDelete.Items.AddRange(ids);

            using (AlneDex.Services.Community.Contracts.Events.EventsServiceClient client = new AlneDex.Services.Community.Contracts.Events.EventsServiceClient())
            {
                client.CUDAlertConfiguration(cudRequest);
            }
        }


    }
}
